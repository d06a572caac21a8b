/*
 * Maps one KasaHareket row and raises PropertyChanged when most of its values change, so bound
 * views can refresh. Each property with a backing field stores through SetProperty. SetProperty
 * compares the old and new values with the type's default equality comparer and only assigns and
 * notifies on a real change. CallerMemberName supplies the calling property's name. Id and SubeNo
 * are plain auto-properties and raise no notification.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace TalriVia.Cekirdek.Model
{
    [Table("KasaHareket")]
    public class KasaHareket: EkleGuncelleBase, INotifyPropertyChanged
    {
        [Key]
        public Guid Id { get; set; }

        private int odemeturuid;
        public int Odeme_TuruId
        {
            get { return odemeturuid; }
            set { SetProperty(ref odemeturuid, value); }
        }

        private int kullaniciid;
        
        public int KullaniciId
        {
            get { return kullaniciid; }
            set { SetProperty(ref kullaniciid, value); }
        }

        private Guid? musteriGuidId;
        public Guid? MusteriId
        {
            get { return musteriGuidId; }
            set { SetProperty(ref musteriGuidId, value); }
        }
        public String? SubeNo { get; set; }
        private string islem;
       
        public string Islem
        {
            get { return islem; }
            set { SetProperty(ref islem, value); }
        }

        private DateTime tarih;
        public DateTime Tarih
        {
            get { return tarih; }
            set { SetProperty(ref tarih, value); }
        }
        
        private string aciklama;
        public string? Aciklama
        {
            get { return aciklama; }
            set { SetProperty(ref aciklama, value); }
        }
        
        /// <summary>
        /// InOut is stored as given, and nothing here restricts its range.
        /// </summary>
        private short inOut;
        public short InOut
        {
            get { return inOut; }
            set { SetProperty(ref inOut, value); }
        }

        private decimal tutar;
        public decimal Tutar
        {
            get { return tutar; }
            set { SetProperty(ref tutar, value); }
        }

        // Değer değişiminde tetiklenecek event
        public event PropertyChangedEventHandler PropertyChanged;

        // Property'de değişiklik olmuşsa bu event tetiklenir
        protected void OnPropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));


        // Değer atama metodu
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string? propertyName = null)
        {
            // Returning false here skips both the assignment and the event, so setting Tutar from
            // 50 to 50 raises nothing. The result tells a caller whether a change actually
            // happened.
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

    }
}
