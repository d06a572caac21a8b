/*
 * Adisyon holds a bill as a table row and keeps its money totals current for listeners. It watches
 * its Harekets and Odemes collections and each item added to them, and any add, remove or relevant
 * item change reruns HesaplaDegerler. HesaplaDegerler has every line recompute itself, then sums
 * the live lines and the payments into derived totals marked NotMapped, which are not stored.
 * KampanyaUygula recomputes, deducts campaign discounts and sets KampanyaHesaplamaModu, so later
 * change events leave those totals alone until it runs again or the flag is cleared.
 */
using TalriVia.Cekirdek.SabitModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace TalriVia.Cekirdek.Model
{
    [Table("Adisyon")]
    public class Adisyon : EkleGuncelleBase, INotifyPropertyChanged
    {
        private string musteri;
        private string aciklama;
        private string iptalsebebi;
        private string subeno;
        private DateTime tarih;
        private int? iptal_kullaniciId;
        private int tahsilat;
        private short? sayfa;
        private short iptal;
        /// <summary>
        /// Collections whose CollectionChanged the setters hook; assigning these fields directly
        /// would skip the hook swap and the recompute.
        /// </summary>
        private ObservableCollection<Hareket> harekets;
        private ObservableCollection<Odeme> odemes;
        /// <summary>
        /// Backing stores for the derived totals, written only by HesaplaDegerler and
        /// KampanyaUygula through the private setters.
        /// </summary>
        private decimal toplamTutar;
        private decimal iptalToplam;
        private decimal araToplam;
        private decimal indirim;
        private decimal toplam;
        private decimal toplamTahsilat;
        /// <summary>
        /// Compared with each campaign's MusteriId in KampanyaUygula; when this is null, only
        /// campaigns with a null MusteriId apply.
        /// </summary>
        public Guid? MusteriId { get; set; }

        public int SiraNo { get; set; }
        public string? SubeNo
        {
            get => subeno;
            set => SetProperty(ref subeno, value);
        }
        public short? Sayfa
        {
            get => sayfa;
            set => SetProperty(ref sayfa, value);
        }
        public int? GrupId { get; set; }
        public DateTime Tarih
        {
            get => tarih;
            set => SetProperty(ref tarih, value);
        }
        public string Kod { get; set; }
        public short Iptal
        {
            get => iptal;
            set => SetProperty(ref iptal, value);
        }
        public int Tahsilat
        {
            get => tahsilat;
            set => SetProperty(ref tahsilat, value);
        }
        public string? Musteri
        {
            get => musteri;
            set => SetProperty(ref musteri, value);
        }
        public Guid? PaketId { get; set; }
        public int Kilit { get; set; }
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
        public int? Iptal_KullaniciId
        {
            get => iptal_kullaniciId;
            set => SetProperty(ref iptal_kullaniciId, value);
        }
        public ObservableCollection<Hareket> Harekets
        {
            get => harekets;
            set
            {
                // Detach from the old collection first; the reference check keeps the handler when
                // the same collection is assigned again, since SetProperty then returns false and
                // would not reattach it.
                if (harekets != null && !ReferenceEquals(harekets, value))
                {
                    harekets.CollectionChanged -= HareketlerChanged;
                }

                // Only a different reference gets past SetProperty, so hooking and the recompute
                // run once per real swap; assigning null leaves every total at zero.
                if (SetProperty(ref harekets, value))
                {
                    if (harekets != null)
                    {
                        harekets.CollectionChanged += HareketlerChanged;
                    }
                    HesaplaDegerler();
                }
            }
        }
        /// <summary>
        /// Same pattern as Harekets, for payments: unhook the old collection, hook the new one,
        /// recompute.
        /// </summary>
        public ObservableCollection<Odeme> Odemes
        {
            get => odemes;
            set
            {
                if (odemes != null && !ReferenceEquals(odemes, value))
                {
                    odemes.CollectionChanged -= OdemelerChanged;
                }

                if (SetProperty(ref odemes, value))
                {
                    if (odemes != null)
                    {
                        odemes.CollectionChanged += OdemelerChanged;
                    }
                    HesaplaDegerler();
                }
            }
        }

        [NotMapped]
        public Paket_Hareket Paket { get; set; }


        /// <summary>
        /// Starts as Guid.Empty; KampanyaUygula copies whatever Id holds at call time into each
        /// result's AdisyonId.
        /// </summary>
        public Guid Id { get; set; } = Guid.Empty;

        /// <summary>
        /// Odemes starts as an empty hooked collection; Harekets stays null, so all totals are zero
        /// until lines are assigned.
        /// </summary>
        public Adisyon()
        {
            Odemes = new ObservableCollection<Odeme>();
        }
        #region Dinamik Degerler

        [NotMapped]
        public decimal ToplamTutar
        {
            get => toplamTutar;
            private set => SetProperty(ref toplamTutar, value);
        }
        [NotMapped]
        public decimal IptalToplami
        {
            get => iptalToplam;
            private set => SetProperty(ref iptalToplam, value);
        }
        [NotMapped]
        public decimal AraToplam
        {
            get => araToplam;
            private set => SetProperty(ref araToplam, value);
        }
        [NotMapped]
        public decimal Indirim
        {
            get => indirim;
            private set => SetProperty(ref indirim, value);
        }
        [NotMapped]
        public decimal Toplam
        {
            get => toplam;
            private set => SetProperty(ref toplam, value);
        }
        [NotMapped]
        public decimal ToplamTahsilat
        {
            get => toplamTahsilat;
            private set => SetProperty(ref toplamTahsilat, value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores and notifies only when the value differs under default equality, and returns
        /// whether it did; the collection setters use that to decide whether to rehook and
        /// recompute.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Hooks PropertyChanged on each added line and unhooks each removed one (a Replace carries
        /// both), then recomputes.
        /// </summary>
        private void HareketlerChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (Hareket yeni in e.NewItems)
                {
                    yeni.PropertyChanged += HareketPropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Hareket eski in e.OldItems)
                {
                    eski.PropertyChanged -= HareketPropertyChanged;
                }
            }

            HesaplaDegerler();
        }

        private void HareketPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these four line properties feed the bill totals; any other property change is
            // ignored.
            if (e.PropertyName == nameof(Hareket.Fiyat) ||
                e.PropertyName == nameof(Hareket.Miktar) ||
                e.PropertyName == nameof(Hareket.Indirim) ||
                e.PropertyName == nameof(Hareket.Ozelliks))
            {
                HesaplaDegerler();
            }
        }

        private void OdemelerChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (Odeme yeni in e.NewItems)
                {
                    yeni.PropertyChanged += OdemePropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Odeme eski in e.OldItems)
                {
                    eski.PropertyChanged -= OdemePropertyChanged;
                }
            }

            HesaplaDegerler();
        }

        private void OdemePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of a payment's Tutar alters ToplamTahsilat.
            if (e.PropertyName == nameof(Odeme.Tutar))
            {
                HesaplaDegerler();
            }
        }


        [NotMapped]
        public bool KampanyaHesaplamaModu { get; set; } = false;
        public void HesaplaDegerler()
        {
            // While the flag is set, the campaign-adjusted totals from KampanyaUygula survive
            // every change event.
            if (KampanyaHesaplamaModu) return;

            ToplamTutar = 0;
            Indirim = 0;
            ToplamTahsilat = 0;
            IptalToplami = 0;

            // Payments are summed inside this block, so with Harekets null ToplamTahsilat stays 0
            // even if Odemes holds payments.
            if (Harekets != null)
            {
                foreach (Hareket hrk in Harekets)
                {
                    // Each line refreshes its own totals first, so the sums below read current
                    // values.
                    hrk.HesaplamayiYenidenYap();

                    // Cancelled lines add nothing; the bill's Iptal then routes each amount: 0
                    // sends it to ToplamTutar and Indirim, 1 to IptalToplami only, any other value
                    // to both.
                    if (hrk.Iptal != 1)
                    {
                        ToplamTutar += Iptal == 1 ? 0 : hrk.IndirimsizToplam;
                        IptalToplami += Iptal == 0 ? 0 : hrk.IndirimsizToplam;
                        Indirim += Iptal == 1 ? 0 : hrk.IndirimTutari;
                    }
                }

                if (Odemes != null)
                {
                    foreach (Odeme odeme in Odemes)
                    {
                        ToplamTahsilat += odeme.Tutar;
                    }
                }
            }
            // Example: one line of IndirimsizToplam 100 with 10 percent Indirim and one payment of
            // 30 give ToplamTutar 100, Indirim 10, AraToplam 90 and Toplam 60.
            AraToplam = ToplamTutar - Indirim;
            Toplam = AraToplam - ToplamTahsilat;

            // Raised again even when unchanged, so listeners refresh after every recompute; the
            // setters fire only on real changes.
            OnPropertyChanged(nameof(ToplamTutar));
            OnPropertyChanged(nameof(Indirim));
            OnPropertyChanged(nameof(ToplamTahsilat));
            OnPropertyChanged(nameof(AraToplam));
            OnPropertyChanged(nameof(Toplam));
        }

        /// <summary>
        /// Recomputes the totals and deducts the campaigns that hold for this bill today (and, where
        /// one names a customer, for that customer's bill). Each condition the bill meets gives its
        /// IndirimTutari, or YuzdeIndirim percent of what it was measured on: amount-based (40) the
        /// bill's AraToplam reaching MinimumTutar, quantity-based (41) the live lines of its products
        /// reaching MinimumMiktar. The totals then stay as set (KampanyaHesaplamaModu) until the next
        /// call; the applied campaigns are returned with the amount deducted.
        /// </summary>
        public List<Model_KampanyaUygulama> KampanyaUygula(IEnumerable<Model_Kampanya> kampanyalar)
        {
            // Clearing the flag first lets HesaplaDegerler rebuild from the lines, so a repeated
            // call starts fresh instead of deducting twice.
            KampanyaHesaplamaModu = false;
            HesaplaDegerler();
            var uygulananlar = new List<Model_KampanyaUygulama>();
            // A campaign with a null MusteriId applies to any bill; DateTime.Now is read per
            // campaign and both date bounds are inclusive.
            foreach (var kampanya in kampanyalar.Where(k => k.BaslangicTarihi <= DateTime.Now && DateTime.Now <= k.BitisTarihi && (k.MusteriId == null || k.MusteriId == MusteriId)))
            {
                decimal tutar = 0;
                foreach (var sart in (kampanya.Sartlari ?? new List<Model_KampanyaSartlari?>()).Where(s => s != null))
                {
                    // Live lines whose UrunId appears in the condition's KampanyaUrunleri; a null
                    // product list matches nothing.
                    var satirlar = (Harekets ?? new ObservableCollection<Hareket>()).Where(h => h.Iptal != 1 && sart.KampanyaUrunleri != null && sart.KampanyaUrunleri.Any(u => u.UrunId == h.UrunId)).ToList();
                    decimal olcu = sart.Turu == 40 ? AraToplam : satirlar.Sum(h => h.Toplam);
                    // Turu values other than 40 and 41 never match; every condition sees the
                    // pre-campaign AraToplam, which is lowered only after the loop.
                    bool tuttu = sart.Turu == 40 ? AraToplam >= (sart.MinimumTutar ?? 0) : sart.Turu == 41 && satirlar.Any() && satirlar.Sum(h => h.Miktar) >= (sart.MinimumMiktar ?? 0);
                    // A fixed IndirimTutari wins over the percent; e.g. AraToplam 90, Turu 40,
                    // MinimumTutar 50 and YuzdeIndirim 10 give 9.00.
                    if (tuttu) tutar += sart.IndirimTutari ?? Math.Round(olcu * (sart.YuzdeIndirim ?? 0) / 100, 2);
                }
                // A campaign whose conditions yield no positive amount is left out of the result.
                if (tutar > 0) uygulananlar.Add(new Model_KampanyaUygulama { KampanyaId = kampanya.Id, AdisyonId = Id, IndirimTutari = tutar, Aciklama = kampanya.Adi });
            }
            decimal indirim = uygulananlar.Sum(u => u.IndirimTutari);
            Indirim += indirim;
            AraToplam -= indirim;
            Toplam -= indirim;
            // ToplamTutar and ToplamTahsilat stay as recomputed; the flag stays false when nothing
            // was deducted, so change events keep recomputing.
            KampanyaHesaplamaModu = uygulananlar.Count > 0;
            return uygulananlar;
        }
        #endregion
    }
}
