/*
 * Hareket is one bill line that keeps its own derived totals current. Miktar, Fiyat and Tutar are
 * tied so that changing one rewrites another, and each of these, plus Iptal, Indirim and the
 * Ozelliks collection, reruns HesaplamayiYenidenYap. That method adds each Ozelliks entry's Tutar
 * times Miktar to Tutar, takes Indirim as a percent off the sum, and raises PropertyChanged for
 * Toplam, IndirimsizToplam and IndirimTutari, which have no setters and are not stored. Two
 * private flags keep the Fiyat and Tutar setters from bouncing into each other.
 */
using TalriVia.Cekirdek.SabitModel;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace TalriVia.Cekirdek.Model
{
    [Table("Hareket")]
    public class Hareket : INotifyPropertyChanged
    {
        private Guid id;
        private Guid birimId;
        private decimal miktar;
        private TimeSpan saat;
        private string aciklama;
        private string iptalsebebi;
        private short yazildi;
        private short tart;
        private short iptal;
        private decimal fiyat;
        private decimal tutar;
        private int garsonId;
        private Guid adisyonId;
        private decimal indirim;
        private Guid urunId;
        private string urunAdi;
        private decimal kdv;
        private string birimAdi;
        private string barkod;
        private short etiket;
        private short okc;
        private ObservableCollection<Hareket_Ozellik> ozelliks;

        /// <summary>
        /// Derived line totals with no public setters; only HesaplamayiYenidenYap writes them.
        /// </summary>
        private decimal toplam;
        private decimal indirimsizToplam;
        private decimal indirimTutari;
        /// <summary>
        /// Guards that stop the Fiyat and Tutar setters from recalculating each other in a loop;
        /// each is true only during one nested assignment.
        /// </summary>
        private bool tutarIcindekiDegisiklik = false;
        private bool fiyatIcindekiDegisiklik = false;
        public Guid Id { get => id; set => SetProperty(ref id, value); }
        public Guid BirimId
        {
            get => birimId;
            set => SetProperty(ref birimId, value);
        }
        [Column(TypeName = "decimal(18,8)")]
        public decimal Miktar
        {
            get => miktar;
            set
            {
                // Rewrites Tutar from the current Fiyat; the Tutar setter then derives Fiyat back
                // as Tutar / Miktar, normally the same Fiyat, so the chain stops. Setting Miktar
                // to 0 makes Tutar 0 and keeps Fiyat.
                if (SetProperty(ref miktar, value))
                {
                    Tutar = miktar * Fiyat;
                    HesaplamayiYenidenYap();
                }
            }
        }
        public TimeSpan Saat { get => saat; set => SetProperty(ref saat, value); }
        public string? Aciklama
        {
            get => aciklama;
            set => SetProperty(ref aciklama, value);
        }
        public string? IptalSebebi
        {
            get => iptalsebebi;
            set => SetProperty(ref iptalsebebi, value);
        }

        [NotMapped]
        public string YaziciKodu { get; set; }
        public short Yazildi
        {
            get => yazildi;
            set => SetProperty(ref yazildi, value);
        }
        public short Iptal
        {
            get => iptal;
            set
            {
                // Iptal 1 zeroes the derived totals; any other value computes them normally.
                if (SetProperty(ref iptal, value))
                {
                    HesaplamayiYenidenYap();
                }
            }
        }
        [Column(TypeName = "decimal(28,8)")]
        public decimal Fiyat
        {
            get => fiyat;
            set
            {
                if (SetProperty(ref fiyat, value))
                {
                    // Example: with Miktar 2, setting Fiyat to 5 makes Tutar 10; the raised guard
                    // keeps the Tutar setter from recomputing Fiyat.
                    if (fiyatIcindekiDegisiklik == false)
                    {
                        tutarIcindekiDegisiklik = true;
                        Tutar = fiyat * Miktar;
                        tutarIcindekiDegisiklik = false;
                    }
                    HesaplamayiYenidenYap();
                }
            }
        }

        [Column(TypeName = "decimal(28,8)")]
        public decimal Tutar
        {
            get => tutar;
            set
            {
                if (SetProperty(ref tutar, value))
                {
                    // Example: with Miktar 3, setting Tutar to 12 makes Fiyat 4. With Miktar 0 or
                    // below the new Tutar stands and Fiyat is kept, which also avoids dividing by
                    // zero.
                    if (tutarIcindekiDegisiklik == false && Miktar > 0)
                    {
                        fiyatIcindekiDegisiklik = true;
                        Fiyat = tutar / Miktar;
                        fiyatIcindekiDegisiklik = false;
                    }
                    HesaplamayiYenidenYap();
                }
            }
        }
        public short Tart { get => tart; set => SetProperty(ref tart, value); }
        public string Barkod { get => barkod; set => SetProperty(ref barkod, value); }
        public int GarsonId { get => garsonId; set => SetProperty(ref garsonId, value); }
        public Guid AdisyonId { get => adisyonId; set => SetProperty(ref adisyonId, value); }
        /// <summary>
        /// While true, an Indirim change stores and notifies but skips the recompute, so the
        /// derived totals stay stale until HesaplamayiYenidenYap is called.
        /// </summary>
        [NotMapped]
        public bool HesaplamaKilidi { get; set; }
        [Column(TypeName = "decimal(18,8)")]
        public decimal Indirim
        {
            get => indirim;
            set
            {
                if (indirim != value)
                {
                    indirim = value;
                    OnPropertyChanged(nameof(Indirim));

                    if (!HesaplamaKilidi)
                    {
                        HesaplamayiYenidenYap();
                    }
                }
            }
        }
        public Guid UrunId { get => urunId; set => SetProperty(ref urunId, value); }
        [StringLength(100)]
        public string UrunAdi { get => urunAdi; set => SetProperty(ref urunAdi, value); }
        [Column(TypeName = "decimal(6,3)")]
        public decimal Kdv { get => kdv; set => SetProperty(ref kdv, value); }
        [StringLength(15)]
        public string BirimAdi { get => birimAdi; set => SetProperty(ref birimAdi, value); }
        public short Etiket { get => etiket; set => SetProperty(ref etiket, value); }
        public short OKC { get => okc; set => SetProperty(ref okc, value); }
        public ObservableCollection<Hareket_Ozellik> Ozelliks
        {
            get => ozelliks;
            set
            {
                // Unhook the old collection first; the reference check keeps the handler when the
                // same collection is reassigned, as SetProperty would then return false.
                if (ozelliks != null && !ReferenceEquals(ozelliks, value))
                {
                    ozelliks.CollectionChanged -= Ozelliks_CollectionChanged;
                }

                if (SetProperty(ref ozelliks, value))
                {
                    if (ozelliks != null)
                    {
                        ozelliks.CollectionChanged += Ozelliks_CollectionChanged;
                    }
                    HesaplamayiYenidenYap();
                }
            }
        }
        [NotMapped]
        public decimal Toplam { get => toplam; }
        [NotMapped]
        public decimal IndirimsizToplam { get => indirimsizToplam; }
        [NotMapped]
        public decimal IndirimTutari { get => indirimTutari; }
        #region Diger alanlar
        [NotMapped]
        public string KisayolKodu { get; set; }
        [NotMapped]
        public string Kategori { get; set; }
        public int SiraNo { get; set; }
        #endregion

        #region Degerler Fields


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns whether the value changed; Miktar, Fiyat, Tutar, Iptal and Ozelliks run their
        /// follow-up work only on a real change.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public void HesaplamayiYenidenYap()
        {
            // A cancelled line counts as zero throughout, whatever its Tutar or Indirim.
            if (Iptal == 1)
            {
                toplam = 0;
                indirimsizToplam = 0;
                indirimTutari = 0;
                OnPropertyChanged(nameof(Toplam));
                OnPropertyChanged(nameof(IndirimsizToplam));
                OnPropertyChanged(nameof(IndirimTutari));
                return;
            }
            decimal ozellikToplam = 0;
            if (Ozelliks != null)
            {
                foreach (Hareket_Ozellik ozellik in Ozelliks)
                {
                    // Every entry in Ozelliks is summed, whatever its own Iptal value.
                    ozellikToplam += (ozellik.Tutar * Miktar);
                }
            }
            indirimsizToplam = Tutar + ozellikToplam;
            // Indirim is a percent of the sum: Tutar 20, Miktar 2, one entry of 1.5 and Indirim 10
            // give IndirimsizToplam 23, IndirimTutari 2.3 and Toplam 20.7.
            indirimTutari = (indirimsizToplam / 100) * Indirim;
            toplam = indirimsizToplam - indirimTutari;
            // Raised on every run, changed or not, since the fields are written directly.
            OnPropertyChanged(nameof(Toplam));
            OnPropertyChanged(nameof(IndirimsizToplam));
            OnPropertyChanged(nameof(IndirimTutari));
        }
        /// <summary>
        /// Only adds and removes reach here; Hareket_Ozellik raises no change events, so editing an
        /// entry's Tutar needs an explicit HesaplamayiYenidenYap.
        /// </summary>
        private void Ozelliks_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            HesaplamayiYenidenYap();
        }
        #endregion
    }
}
