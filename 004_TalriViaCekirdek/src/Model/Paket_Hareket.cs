/*
 * Maps one row of the Paket_Hareket table through data-annotation attributes and raises
 * PropertyChanged whenever a property takes a new value. Every property except AdresId stores into
 * a private field through SetProperty, which compares the old and new value and notifies only on a
 * real change. Adres is tied to the AdresId column by ForeignKey. Musteri is excluded from mapping
 * and lives only on the object.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace TalriVia.Cekirdek.Model
{
    [Table("Paket_Hareket")]
    public class Paket_Hareket : EkleGuncelleBase, INotifyPropertyChanged
    {
        private Guid _id;
        private string? _tip;
        private Guid? _musteriguidId;
        private int? _kuryeId;
        private DateTime _sipTarih;
        private string? _telefon;
        private short _iptal;
        private int? _garsonId;
        private TimeOnly _saat;
        private short _bildiri;
        private Musteri_Adres? _adres;
        private Guid? _adisyonId;
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Returns false and raises nothing when the value equals the stored one under
        /// EqualityComparer&lt;T&gt;.Default; otherwise it stores the value, notifies and returns
        /// true. CallerMemberName fills propertyName with the calling property, so setting Iptal
        /// from 0 to 1 raises "Iptal" once, and assigning 1 again returns false without an event.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string? propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscribers the event is null and the call is skipped.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public Guid Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }
        [StringLength(20)]
        public string? Tip
        {
            get => _tip;
            set => SetProperty(ref _tip, value);
        }
        public Guid? MusteriId
        {
            get => _musteriguidId;
            set => SetProperty(ref _musteriguidId, value);
        }
        public int? KuryeId
        {
            get => _kuryeId;
            set => SetProperty(ref _kuryeId, value);
        }
        public DateTime SipTarih
        {
            get => _sipTarih;
            set => SetProperty(ref _sipTarih, value);
        }

        [StringLength(20)]
        public string? Telefon
        {
            get => _telefon;
            set => SetProperty(ref _telefon, value);
        }
        public short Iptal
        {
            get => _iptal;
            set => SetProperty(ref _iptal, value);
        }
        public int? GarsonId
        {
            get => _garsonId;
            set => SetProperty(ref _garsonId, value);
        }
        public TimeOnly Saat
        {
            get => _saat;
            set => SetProperty(ref _saat, value);
        }
        public short Bildiri
        {
            get => _bildiri;
            set => SetProperty(ref _bildiri, value);
        }
        /// <summary>
        /// A plain auto-property, so setting AdresId raises no PropertyChanged, unlike the other
        /// properties.
        /// </summary>
        public Guid? AdresId { get; set; }
        [ForeignKey("AdresId")]
        public Musteri_Adres? Adres
        {
            get => _adres;
            set => SetProperty(ref _adres, value);
        }
        public Guid? AdisyonId
        {
            get => _adisyonId;
            set => SetProperty(ref _adisyonId, value);
        }
        string musteri;
        [NotMapped]
        public string Musteri { get => musteri; set => SetProperty(ref musteri, value); }
    }
}
