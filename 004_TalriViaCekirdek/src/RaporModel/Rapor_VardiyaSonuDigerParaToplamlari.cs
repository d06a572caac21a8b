/*
 * Holds the id, name and total of one other payment type for shift-end totals; only Tutar raises
 * PropertyChanged.
 */
using System.ComponentModel;

namespace TalriVia.Cekirdek.RaporModel
{
    public class Rapor_VardiyaSonuDigerParaToplamlari : INotifyPropertyChanged
    {
        private decimal tutar;
        /// <summary>
        /// Plain auto-properties: changing OdemeTuruId or Adi raises no notice, so bound views do
        /// not refresh for them.
        /// </summary>
        public int OdemeTuruId { get; set; }
        public string Adi { get; set; }
        public decimal Tutar
        {
            get
            {
                return tutar;
            }
            set
            {
                // Raises the event only when the amount actually changes.
                if (tutar != value)
                {
                    tutar = value;
                    OnPropertyChanged(nameof(Tutar));
                }
            }
        }
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// Has no CallerMemberName, so every caller must pass the property name.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
