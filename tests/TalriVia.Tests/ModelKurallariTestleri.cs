/*
 * Checks the totals that the core model works out for itself. The tests cover a bill's sums from
 * its lines and payments, campaign discounts chosen from each campaign's conditions, a line's sum
 * with its options and discount, an invoice's net, VAT and total, and FIFO costing of sales
 * against purchase layers under three shortage policies. Each test builds objects in memory, then
 * changes a line, a flag or a collection and reads the derived values again, so it also checks
 * that those values follow the change.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.RaporModel;
using Xunit;
using Fifo = TalriVia.Cekirdek.RaporModel.Rapor_KarlilikModel.FifoKarHesaplayici;

namespace TalriVia.Tests
{
    public class ModelKurallariTestleri
    {
        /// <summary>
        /// Builds a line of quantity 1 whose Tutar is its whole amount; a nonzero Iptal marks it
        /// cancelled.
        /// </summary>
        static Hareket Satir(decimal tutar, decimal indirim = 0, short iptal = 0) => new Hareket { Miktar = 1, Tutar = tutar, Indirim = indirim, Iptal = iptal };

        [Fact]
        public void AdisyonToplamlari()
        {
            var adisyon = new Adisyon { Harekets = new ObservableCollection<Hareket> { Satir(100, 10), Satir(50), Satir(70, iptal: 1) } };
            adisyon.Odemes.Add(new Odeme { Tutar = 40 });
            // The cancelled 70 line is left out: 100 + 50 = 150, less the 10 off the first line
            // gives 140, and 40 paid leaves 100 due.
            Assert.Equal((150m, 10m, 140m, 40m, 100m), (adisyon.ToplamTutar, adisyon.Indirim, adisyon.AraToplam, adisyon.ToplamTahsilat, adisyon.Toplam));
            adisyon.Iptal = 1;
            // Recalculated before reading: with the whole bill cancelled nothing counts toward
            // ToplamTutar, IptalToplami holds the 150 of the two live lines, and the 40 already
            // paid leaves Toplam at −40.
            adisyon.HesaplaDegerler();
            Assert.Equal((0m, 150m, -40m), (adisyon.ToplamTutar, adisyon.IptalToplami, adisyon.Toplam));
            // The same lists given again still drive the totals.
            adisyon.Harekets = adisyon.Harekets;
            adisyon.Odemes = adisyon.Odemes;
            adisyon.Harekets.Add(Satir(20));
            adisyon.Odemes.Add(new Odeme { Tutar = 10 });
            // No HesaplaDegerler call follows, so the added 20 line and 10 payment reach the
            // totals through the collections alone: 150 + 20 = 170 and −40 − 10 = −50.
            Assert.Equal((170m, -50m), (adisyon.IptalToplami, adisyon.Toplam));
        }

        /// <summary>
        /// Each campaign runs from a day before now to a day after, so it is in force while the
        /// test runs.
        /// </summary>
        static Model_Kampanya Kampanya(int id, params Model_KampanyaSartlari[] sartlar) =>
            new Model_Kampanya { Id = id, Adi = "K" + id, BaslangicTarihi = DateTime.Now.AddDays(-1), BitisTarihi = DateTime.Now.AddDays(1), Sartlari = sartlar.ToList() };

        /// <summary>
        /// Tea 3 × 10 and water 20: campaign 1 (3 teas: 10 %, and a bill of 40: 5) gives 8; campaign
        /// 2 (a bill of 100) gives nothing. Once the teas are cancelled neither applies.
        /// </summary>
        [Fact]
        public void KampanyaKosulunuTutanIndirimiUygular()
        {
            var cay = Guid.NewGuid();
            var caySatiri = new Hareket { UrunId = cay, Miktar = 3, Fiyat = 10 };
            var adisyon = new Adisyon { Id = Guid.NewGuid(), Harekets = new ObservableCollection<Hareket> { caySatiri, new Hareket { UrunId = Guid.NewGuid(), Miktar = 1, Fiyat = 20 } } };
            var kampanyalar = new[]
            {
                Kampanya(1, new Model_KampanyaSartlari { Turu = 41, MinimumMiktar = 3, YuzdeIndirim = 10, KampanyaUrunleri = new List<Model_KampanyaUrunleri> { new Model_KampanyaUrunleri { UrunId = cay } } },
                            new Model_KampanyaSartlari { Turu = 40, MinimumTutar = 40, IndirimTutari = 5 }),
                Kampanya(2, new Model_KampanyaSartlari { Turu = 40, MinimumTutar = 100, IndirimTutari = 20 }),
            };
            // The teas are 3 × 10 = 30 and the bill is 50. Condition 41 gives 10 % of 30 = 3 and
            // condition 40 gives 5, so campaign 1 is worth 8; campaign 2 needs 100 and drops out.
            var uygulanan = Assert.Single(adisyon.KampanyaUygula(kampanyalar));
            Assert.Equal((1, adisyon.Id, 8m), (uygulanan.KampanyaId, uygulanan.AdisyonId, uygulanan.IndirimTutari));
            adisyon.HesaplaDegerler();
            Assert.Equal((50m, 8m, 42m, 42m), (adisyon.ToplamTutar, adisyon.Indirim, adisyon.AraToplam, adisyon.Toplam));
            caySatiri.Iptal = 1;
            // With the teas cancelled the bill is 20, below both minimums; Indirim and Toplam are
            // read with no HesaplaDegerler call in between, so the earlier 8 has to be cleared
            // along the way.
            Assert.Empty(adisyon.KampanyaUygula(kampanyalar));
            Assert.Equal((0m, 20m), (adisyon.Indirim, adisyon.Toplam));
        }

        [Fact]
        public void HareketOzellikVeIndirimle()
        {
            var hareket = new Hareket { Miktar = 2, Tutar = 20, Ozelliks = new ObservableCollection<Hareket_Ozellik> { new Hareket_Ozellik { Tutar = 1.5m } }, Indirim = 10 };
            // Options count once per unit: 20 + 2 × 1.5 = 23, and Indirim is a percentage, 10 % of
            // 23 = 2.3, leaving 20.7.
            Assert.Equal((23m, 2.3m, 20.7m), (hareket.IndirimsizToplam, hareket.IndirimTutari, hareket.Toplam));
            hareket.Iptal = 1;
            Assert.Equal((0m, 0m), (hareket.IndirimsizToplam, hareket.Toplam));
            hareket.Iptal = 0;
            hareket.Ozelliks = hareket.Ozelliks;
            // The option added after reassignment must still be seen: 20 + 2 × (1.5 + 2.5) = 28.
            hareket.Ozelliks.Add(new Hareket_Ozellik { Tutar = 2.5m });
            Assert.Equal(28m, hareket.IndirimsizToplam);
        }

        [Fact]
        public void FaturaToplamlariKdvVeIndirimle()
        {
            var satir = new Model_FaturaHareket { Kdv = 18, Miktar = 1, KdvHaricFiyat = 100, Indirim = 10 };
            var fatura = new Model_FaturaBaslik { Harekets = new BindingList<Model_FaturaHareket> { satir } };
            // The discount comes off before VAT: 100 − 10 = 90, 18 % of 90 = 16.2, total 106.2.
            Assert.Equal((100m, 10m, 16.2m, 106.2m), (fatura.KdvHaricToplam, fatura.IndirimToplam, fatura.KdvToplam, fatura.Toplam));
            // The quantity change reaches the header through the BindingList alone; every sum
            // doubles to 212.4.
            satir.Miktar = 2;
            Assert.Equal(212.4m, fatura.Toplam);
        }

        static List<decimal> FifoMaliyetleri(Fifo.EksikStokPolitikasi politika)
        {
            var urun = Guid.NewGuid();
            var alislar = new[] { (5m, 10m, 1), (10m, 12m, 2) }.Select(a => new Rapor_KarlilikModel.AlisHareket { UrunId = urun, Miktar = a.Item1, AlisFiyati = a.Item2, Tarih = new DateTime(2031, 1, a.Item3) });
            // The sales are listed as 10, 8, 2 on days 4, 3, 5, but their costs come back in date
            // order, so the sale of 8 is costed first.
            var satislar = new[] { (10m, 4), (8m, 3), (2m, 5) }.Select(s => new Rapor_KarlilikModel.SatisHareket { UrunId = urun, Miktar = s.Item1, SatisFiyati = 20, Tarih = new DateTime(2031, 1, s.Item2) });
            return new Fifo().Hesapla(alislar, satislar, new Dictionary<Guid, Rapor_KarlilikModel.UrunBilgi>(), null, politika).Select(s => s.Maliyet).ToList();
        }

        /// <summary>Layers 5@10 and 10@12: a sale of 8 costs 86, the next sale of 10 finds only 7@12 left, and a sale of 2 after that none.</summary>
        [Fact]
        public void FifoKarYeterliVeEksikAlisla()
        {
            // 5 × 10 + 3 × 12 = 86; the 10 finds 7 × 12 = 84 plus the missing 3 at the last known
            // 12, giving 120; the 2 finds nothing and costs 2 × 12 = 24.
            Assert.Equal(new[] { 86m, 120m, 24m }, FifoMaliyetleri(Fifo.EksikStokPolitikasi.SonBilinenMaliyet));
            // Under zero cost the missing units add nothing, giving 84 and 0.
            Assert.Equal(new[] { 86m, 84m, 0m }, FifoMaliyetleri(Fifo.EksikStokPolitikasi.SifirMaliyet));
            Assert.Throws<InvalidOperationException>(() => FifoMaliyetleri(Fifo.EksikStokPolitikasi.HataFirlat));
        }
    }
}
