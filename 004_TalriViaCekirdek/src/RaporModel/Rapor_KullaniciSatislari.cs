/*
 * Holds one user's id, name and sales amount for a per-user sales report, and raises
 * PropertyChanged when a value changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TalriVia.Cekirdek.RaporModel
{
    public class Rapor_KullaniciSatislari : INotifyPropertyChanged
    {
        private int _kullaniciId;
        public int KullaniciId
        {
            get
            {
                return _kullaniciId;
            }
            set
            {
                // Compares first, so rebinding the same id sends no notice.
                if (_kullaniciId != value)
                {
                    _kullaniciId = value;
                    OnPropertyChanged(nameof(KullaniciId));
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
                // Value comparison of strings: an equal name held in a new instance raises
                // nothing.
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
        /// Each setter passes its name through nameof, so the CallerMemberName default is not
        /// relied on.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // Silently does nothing when no handler is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
