/*
 * Notifying row of Odeme_TuruId, MusteriId, text fields and the Giren, Cikan and Kumulatif
 * amounts. Every property but Id routes through SetProperty, which raises PropertyChanged only
 * when the value differs. Kumulatif is stored as assigned and is not recomputed when Giren or
 * Cikan change.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TalriVia.Cekirdek.Model
{
    public class View_KasaHareket : INotifyPropertyChanged
    {
        private int odemeturuid;
        private Guid? musteriId;
        private string islem;
        private DateTime tarih;
        private string aciklama;
        private string musteriadi;
        private string telefon;
        private string kullaniciadi;
        private decimal giren;
        private decimal cikan;
        private decimal kumulatif;
        /// <summary>
        /// A plain auto-property, so changing Id raises no notification.
        /// </summary>
        public Guid Id { get; set; }
        public int Odeme_TuruId { get => odemeturuid; set => SetProperty(ref odemeturuid, value); }
        public Guid? MusteriId { get => musteriId; set => SetProperty(ref musteriId, value); }
        public string Islem { get => islem; set => SetProperty(ref islem, value); }
        public string KullaniciAdi { get => kullaniciadi; set => SetProperty(ref kullaniciadi, value); }
        public string MusteriAdi { get => musteriadi; set => SetProperty(ref musteriadi, value); }
        public string Telefon { get => telefon; set => SetProperty(ref telefon, value); }
        public DateTime Tarih { get => tarih; set => SetProperty(ref tarih, value); }
        public string Aciklama { get => aciklama; set => SetProperty(ref aciklama, value); }
        public decimal Cikan { get => cikan; set => SetProperty(ref cikan, value); }
        public decimal Giren { get => giren; set => SetProperty(ref giren, value); }
        public decimal Kumulatif { get => kumulatif; set => SetProperty(ref kumulatif, value); }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setting Giren from 0 to 25.50
        /// raises "Giren" and returns true, while assigning 25.50 again returns false without an
        /// event. Strings compare by value, so an equal but distinct string instance raises
        /// nothing.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
