/*
 * Builds a daily summary report from a set of orders and exposes the results as bindable
 * properties. RaporVerileriGetir is the only method that fills the properties. It sorts the orders
 * into lists by group, package, paid amount, open-account payment and cancellation. It groups
 * payments by payment type and product movements by waiter. It then adds up the sales, cash, card,
 * open-account and cancellation totals. Each property setter goes through SetProperty, so any
 * assignment that changes a value raises PropertyChanged for that property.
 */
using TalriVia.Cekirdek.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace TalriVia.Cekirdek.RaporModel
{
    /// <summary>
    /// Holds one calculated report until RaporVerileriGetir runs again. That call replaces every
    /// list and recomputes every total except ToplamIade, which it never sets.
    /// </summary>
    public class Rapor_GunlukOzet : INotifyPropertyChanged
    {
        private decimal toplamsatis;
        private decimal toplamiade;
        private decimal toplamnakit;
        private decimal toplamkredikarti;
        private decimal toplamacikhesap;
        private decimal toplamiptal;
        private int toplammusteri;
        private List<Adisyon> pesin;
        private List<Adisyon> adisyon;
        private List<Adisyon> paket;
        private List<Adisyon> iptal;
        private List<Adisyon> acikhesap;
        private List<Adisyon> bekleyen;
        private List<Adisyon> satislistesi;
        private List<Rapor_KasaDurumu> kasadurumu;
        private List<Rapor_KullaniciSatislari> kullanicisatislari;
        private List<View_KasaHareket> kasahareket;
        private List<Hareket> urunhareket;

        /// <summary>
        /// Compares values with EqualityComparer&lt;T&gt;.Default, so for the List properties only
        /// a different list instance counts as a change, and passing the same list again raises
        /// nothing. CallerMemberName supplies the calling property's name. Returns whether the
        /// value was stored.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public decimal ToplamSatis
        {
            get { return toplamsatis; }
            set { SetProperty(ref toplamsatis, value); }
        }
        public decimal ToplamIade
        {
            get { return toplamiade; }
            set { SetProperty(ref toplamiade, value); }
        }
        public decimal ToplamNakit
        {
            get { return toplamnakit; }
            set { SetProperty(ref toplamnakit, value); }
        }
        public decimal ToplamKrediKarti
        {
            get { return toplamkredikarti; }
            set { SetProperty(ref toplamkredikarti, value); }
        }
        public decimal ToplamAcikHesap
        {
            get { return toplamacikhesap; }
            set { SetProperty(ref toplamacikhesap, value); }
        }
        public decimal ToplamIptal
        {
            get { return toplamiptal; }
            set { SetProperty(ref toplamiptal, value); }
        }
        public int ToplamMusteri
        {
            get { return toplammusteri; }
            set { SetProperty(ref toplammusteri, value); }
        }

        public DateTime RaporBaslangicTarihi { get; set; }
        /// <summary>
        /// Defaults to the moment the instance is created; RaporVerileriGetir reads neither date.
        /// </summary>
        public DateTime RaporBitisTarihi { get; set; } = DateTime.Now;

        public List<Adisyon> Pesin
        {
            get { return pesin; }
            set { SetProperty(ref pesin, value); }
        }
        public List<Adisyon> Adisyonlar
        {
            get { return adisyon; }
            set { SetProperty(ref adisyon, value); }
        }
        public List<Adisyon> Paketler
        {
            get { return paket; }
            set { SetProperty(ref paket, value); }
        }
        public List<Adisyon> Iptal
        {
            get { return iptal; }
            set { SetProperty(ref iptal, value); }
        }
        public List<Adisyon> AcikHesap
        {
            get { return acikhesap; }
            set { SetProperty(ref acikhesap, value); }
        }

        public List<Adisyon> Bekleyen
        {
            get { return bekleyen; }
            set { SetProperty(ref bekleyen, value); }
        }

        public List<Adisyon> SatisListesi
        {
            get { return satislistesi; }
            set { SetProperty(ref satislistesi, value); }
        }
        public List<View_KasaHareket> KasaHareket
        {
            get { return kasahareket; }
            set { SetProperty(ref kasahareket, value); }
        }
        public List<Rapor_KasaDurumu> Kasalar
        {
            get { return kasadurumu; }
            set { SetProperty(ref kasadurumu, value); }
        }
        public List<Rapor_KullaniciSatislari> KullaniciSatislari
        {
            get { return kullanicisatislari; }
            set { SetProperty(ref kullanicisatislari, value); }
        }
        public List<Hareket> UrunHareketleri
        {
            get { return urunhareket; }
            set { SetProperty(ref urunhareket, value); }
        }

        /// <summary>
        /// Rebuilds every list and total from the given orders. adisyons, kullanicis and odemeTurleri
        /// must not be null, and each order's Odemes, Harekets and Ozelliks must not be null.
        /// </summary>
        public void RaporVerileriGetir(List<Adisyon> adisyons, List<Kullanici> kullanicis, List<Odeme_Turu> odemeTurleri, List<View_KasaHareket> kasaveri = null, List<Urunler> _urunler = null)
        {
            // A missing cash-movement list becomes an empty one, so the cash total later sums to
            // zero instead of failing on null.
            if (kasaveri == null)
            {
                KasaHareket = new List<View_KasaHareket>();
            }
            else
            {
                KasaHareket = kasaveri;
            }

            // Takes the payments of every non-cancelled order, whether or not the order is fully
            // paid; only Kasalar uses them.
            var odemaSon = adisyons.Where(s => s.Iptal == 0).SelectMany(s => s.Odemes).ToList();

            // A left join against the payment types: a group whose Odeme_TuruId matches no
            // Odeme_Turu gets Id 0 and the name "İKRAM". If odemeTurleri holds two entries with the same
            // Id, that group is emitted twice.
            Kasalar = (from s in odemaSon
                       group s by s.Odeme_TuruId into g
                       from r in odemeTurleri.Where(o => o.Id.Equals(g.Key)).DefaultIfEmpty()
                       select new Rapor_KasaDurumu()
                       {
                           Odeme_TuruId = r != null ? r.Id : 0,
                           Adi = r?.Adi ?? "İKRAM",
                           Tutar = g.Sum(s => s.Tutar)
                       }).ToList();

            // Only non-cancelled orders with Tahsilat equal to 1 contribute product movements.
            UrunHareketleri = adisyons.Where(s => s.Iptal == 0 && s.Tahsilat == 1).SelectMany(s => s.Harekets).ToList();

            foreach (var item in UrunHareketleri)
            {
                // Without a product list, _urunler?. yields null and the movement keeps its own
                // values. Members of a foreach variable can be assigned only for reference types,
                // so these writes change the Hareket objects held by the orders themselves.
                var urun = _urunler?.FirstOrDefault(s => s.Id == item.UrunId);
                if (urun != null)
                {
                    item.KisayolKodu = urun.KisayolKodu;
                    item.YaziciKodu = urun.YaziciKodu;
                    item.Kategori = urun.Kategori;
                }
            }

            // A waiter with no matching user gets an empty name. If a user Id appears twice in
            // kullanicis, the group join emits that waiter's row twice.
            KullaniciSatislari = (from s in UrunHareketleri
                                  group s by s.GarsonId into g
                                  join k in kullanicis on g.Key equals k.Id into kullanicilar
                                  from kk in kullanicilar.DefaultIfEmpty()
                                  select new Rapor_KullaniciSatislari()
                                  {
                                      // Only Tutar values are summed; Miktar multiplies option
                                      // prices but not the line's own Tutar. Example: a line with
                                      // Tutar 50, Miktar 2 and options priced 5 and 3 gives 50 +
                                      // 10 + 6 = 66.
                                      KullaniciId = g.Key,
                                      Adi = kk?.TamAdi ?? "",
                                      Tutar = g.Where(s => s.Iptal.Equals((short)0)).Sum(s => s.Tutar + s.Ozelliks.Sum(k => (k.Tutar * s.Miktar))) //iptal olmayan ürünlerin toplamını al, eklentilerle birlikte.
                                  }).ToList();

            //DONEM RAPORU ICIN VERILER
            Pesin = adisyons.Where(s => s.GrupId is null or 0 && !s.PaketId.HasValue && s.Iptal.Equals((short)0) && Math.Round(s.AraToplam, 2) == Math.Round(s.ToplamTahsilat, 2)).OrderByDescending(s => s.Guncelleme).ToList();
            // These filters, like the one above, keep non-cancelled orders whose AraToplam and
            // ToplamTahsilat match after rounding to two decimals. For example, 100.004 and 100.00
            // both become 100.00 and count as paid, while 100.006 becomes 100.01 and does not. The
            // lists differ only by GrupId and PaketId, so an order with a GrupId above 0 and a
            // PaketId lands in none of them.
            Adisyonlar = adisyons.Where(i => i.GrupId is > 0 && !i.PaketId.HasValue && i.Iptal == 0 && Math.Round(i.AraToplam, 2) == Math.Round(i.ToplamTahsilat, 2)).OrderByDescending(s => s.Guncelleme).ToList();
            Paketler = adisyons.Where(i => i.PaketId.HasValue && i.GrupId is null or 0 && i.Iptal == 0 && Math.Round(i.AraToplam, 2) == Math.Round(i.ToplamTahsilat, 2)).OrderByDescending(s => s.Guncelleme).ToList();
            // Checks only for a payment of type 2, not Iptal or the paid amount. An order here can
            // therefore also sit in one of the lists above or in Iptal, and SatisListesi then
            // holds it twice.
            AcikHesap = adisyons.Where(i => i.Odemes.Count > 0 && i.Odemes.FirstOrDefault(s => s.Odeme_TuruId.Equals(2)) != null).OrderByDescending(s => s.Guncelleme).ToList();
            SatisListesi = Pesin.Concat(Adisyonlar).Concat(Paketler).Concat(AcikHesap).OrderByDescending(s => s.Guncelleme).ToList();
            // Only the value 1 counts as cancelled, and the filters above take only 0, so any
            // other Iptal value leaves the order to Bekleyen.
            Iptal = adisyons.Where(s => s.Iptal.Equals((short)1)).OrderByDescending(s => s.Guncelleme).ToList();



            // 🔹 Tüm kullanılan ID'leri tek bir HashSet'e topla
            var kullanilanIdler = Pesin.Select(x => x.Id)
                                       .Concat(Adisyonlar.Select(x => x.Id))
                                       .Concat(Paketler.Select(x => x.Id))
                                       .Concat(AcikHesap.Select(x => x.Id))
                                       .Concat(Iptal.Select(x => x.Id))
                                       .ToHashSet();

            // 🔹 Bekleyen = Tüm adisyonlar arasından, kullanılanlara dahil olmayanlar
            Bekleyen = adisyons
                       .Where(s => !kullanilanIdler.Contains(s.Id))
                       .OrderByDescending(s => s.Guncelleme)
                       .ToList();


            // Totals are reset before the loops add to them. Each += below goes through the setter
            // and raises PropertyChanged whenever the running sum changes.
            ToplamSatis = 0;
            // Cash starts from the drawer: money in minus money out for payment type 1. For
            // example, 500 in and 120 out gives 380 before the order payments are added.
            ToplamNakit = KasaHareket.Where(s => s.Odeme_TuruId.Equals(1)).Sum(s => s.Giren) - KasaHareket.Where(s => s.Odeme_TuruId.Equals(1)).Sum(s => s.Cikan);
            ToplamAcikHesap = 0;
            ToplamKrediKarti = 0;
            // An order held in AcikHesap and in one of the other three lists is counted once per
            // list.
            ToplamMusteri = Pesin.Count() + Adisyonlar.Count + Paketler.Count + AcikHesap.Count; // müşteri sayısı
            // Sums each cancelled order's own IptalToplami, not its payments.
            ToplamIptal = Iptal.Sum(s => s.IptalToplami); // iptaller



            // Type 1 payments add to cash and types above 2 add to card. Every payment, including
            // type 2 and types missing from odemeTurleri, adds to ToplamSatis.
            foreach (var adis in Pesin)
            {
                foreach (var od in adis.Odemes)
                {
                    ToplamSatis += od.Tutar;
                    ToplamNakit = ToplamNakit + (od.Odeme_TuruId.Equals(1) ? od.Tutar : 0);
                    ToplamKrediKarti = ToplamKrediKarti + (od.Odeme_TuruId > 2 ? od.Tutar : 0);
                }

            }

            // Only type 2 payments count here, and this loop adds nothing to ToplamSatis.
            foreach (var adis in AcikHesap)
            {
                foreach (var od in adis.Odemes)
                {
                    ToplamAcikHesap = ToplamAcikHesap + (od.Odeme_TuruId.Equals(2) ? od.Tutar : 0);
                }
            }

            // Uses the same per-payment rule as the first loop.
            foreach (var adis in Paketler)
            {
                foreach (var od in adis.Odemes)
                {
                    ToplamSatis += od.Tutar;
                    ToplamNakit = ToplamNakit + (od.Odeme_TuruId.Equals(1) ? od.Tutar : 0);
                    ToplamKrediKarti = ToplamKrediKarti + (od.Odeme_TuruId > 2 ? od.Tutar : 0);
                }
            }

            foreach (var adis in Adisyonlar)
            {
                foreach (var od in adis.Odemes)
                {
                    ToplamSatis += od.Tutar;
                    ToplamNakit = ToplamNakit + (od.Odeme_TuruId.Equals(1) ? od.Tutar : 0);
                    ToplamKrediKarti = ToplamKrediKarti + (od.Odeme_TuruId > 2 ? od.Tutar : 0);
                }
            }
        }
    }
}
