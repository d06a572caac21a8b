using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TalriVia.Ekranlar
{
    /// <summary>
    /// Holds one row's values for binding. Every setter except BirimId's raises PropertyChanged
    /// with its property's name, so bound views refresh after each assignment.
    /// </summary>
    public class SerbestSayimModel : System.ComponentModel.INotifyPropertyChanged
    {
        private string _urunAdi;
        private decimal _envanter;
        private decimal _miktar;
        private decimal _alisFiyati;

        public string UrunAdi
        {
            get => _urunAdi;
            // The event fires on every set, even when the value is unchanged.
            set { _urunAdi = value; OnPropertyChanged("UrunAdi"); }
        }

        public decimal Envanter
        {
            get => _envanter;
            set { _envanter = value; OnPropertyChanged("Envanter"); }
        }

        public decimal Miktar
        {
            get => _miktar;
            set { _miktar = value; OnPropertyChanged("Miktar"); }
        }

        public decimal AlisFiyati
        {
            get => _alisFiyati;
            set { _alisFiyati = value; OnPropertyChanged("AlisFiyati"); }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional call skips raising when nothing has subscribed.
        /// </summary>
        protected void OnPropertyChanged(string name) =>
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));

        /// <summary>
        /// Starts as Guid.Empty and raises no notification, so bound views won't see changes to it.
        /// </summary>
        public System.Guid BirimId { get; set; } = System.Guid.Empty;
    }
}
