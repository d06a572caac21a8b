/*
 * Holds one payment type's id, name and amount for a cash status report, and raises
 * PropertyChanged so bound views refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TalriVia.Cekirdek.RaporModel
{
    public class Rapor_KasaDurumu : INotifyPropertyChanged
    {
        private int _odeme_TuruId;
        public int Odeme_TuruId
        {
            get
            {
                return _odeme_TuruId;
            }
            set
            {
                // Notifies only on a real change, so assigning the same value again raises
                // nothing.
                if (_odeme_TuruId != value)
                {
                    _odeme_TuruId = value;
                    OnPropertyChanged(nameof(Odeme_TuruId));
                }
            }
        }
        private string _adi;
        public string Adi
        {
            get
            {
                return _adi;
            }
            set
            {
                // String != compares contents, so an equal string in a different instance does not
                // count as a change.
                if (_adi != value)
                {
                    _adi = value;
                    OnPropertyChanged(nameof(Adi));
                }
            }
        }
        private decimal _tutar;
        public decimal Tutar
        {
            get
            {
                return _tutar;
            }
            set
            {
                if (_tutar != value)
                {
                    _tutar = value;
                    OnPropertyChanged(nameof(Tutar));
                }
            }
        }
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// CallerMemberName would fill in the name when it is omitted, but every setter here passes
        /// nameof explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // The null-conditional call raises nothing when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
