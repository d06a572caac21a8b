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
        static Hareket Satir(decimal tutar, decimal indirim = 0, short iptal = 0) => new Hareket { Miktar = 1, Tutar = tutar, Indirim = indirim, Iptal = iptal };

        [Fact]
        public void AdisyonToplamlari()
        {
            var adisyon = new Adisyon { Harekets = new ObservableCollection<Hareket> { Satir(100, 10), Satir(50), Satir(70, iptal: 1) } };
            adisyon.Odemes.Add(new Odeme { Tutar = 40 });
            Assert.Equal((150m, 10m, 140m, 40m, 100m), (adisyon.ToplamTutar, adisyon.Indirim, adisyon.AraToplam, adisyon.ToplamTahsilat, adisyon.Toplam));
            adisyon.Iptal = 1;
            adisyon.HesaplaDegerler();
            Assert.Equal((0m, 150m, -40m), (adisyon.ToplamTutar, adisyon.IptalToplami, adisyon.Toplam));
        }

        [Fact]
        public void HareketOzellikVeIndirimle()
        {
            var hareket = new Hareket { Miktar = 2, Tutar = 20, Ozelliks = new ObservableCollection<Hareket_Ozellik> { new Hareket_Ozellik { Tutar = 1.5m } }, Indirim = 10 };
            Assert.Equal((23m, 2.3m, 20.7m), (hareket.IndirimsizToplam, hareket.IndirimTutari, hareket.Toplam));
            hareket.Iptal = 1;
            Assert.Equal((0m, 0m), (hareket.IndirimsizToplam, hareket.Toplam));
        }

        [Fact]
        public void FaturaToplamlariKdvVeIndirimle()
        {
            var satir = new Model_FaturaHareket { Kdv = 18, Miktar = 1, KdvHaricFiyat = 100, Indirim = 10 };
            var fatura = new Model_FaturaBaslik { Harekets = new BindingList<Model_FaturaHareket> { satir } };
            Assert.Equal((100m, 10m, 16.2m, 106.2m), (fatura.KdvHaricToplam, fatura.IndirimToplam, fatura.KdvToplam, fatura.Toplam));
            satir.Miktar = 2;
            Assert.Equal(212.4m, fatura.Toplam);
        }

        static List<decimal> FifoMaliyetleri(Fifo.EksikStokPolitikasi politika)
        {
            var urun = Guid.NewGuid();
            var alislar = new[] { (5m, 10m, 1), (10m, 12m, 2) }.Select(a => new Rapor_KarlilikModel.AlisHareket { UrunId = urun, Miktar = a.Item1, AlisFiyati = a.Item2, Tarih = new DateTime(2031, 1, a.Item3) });
            var satislar = new[] { (10m, 4), (8m, 3) }.Select(s => new Rapor_KarlilikModel.SatisHareket { UrunId = urun, Miktar = s.Item1, SatisFiyati = 20, Tarih = new DateTime(2031, 1, s.Item2) });
            return new Fifo().Hesapla(alislar, satislar, new Dictionary<Guid, Rapor_KarlilikModel.UrunBilgi>(), null, politika).Select(s => s.Maliyet).ToList();
        }

        /// <summary>Layers 5@10 and 10@12: a sale of 8 costs 86, the next sale of 10 finds only 7@12 left.</summary>
        [Fact]
        public void FifoKarYeterliVeEksikAlisla()
        {
            Assert.Equal(new[] { 86m, 120m }, FifoMaliyetleri(Fifo.EksikStokPolitikasi.SonBilinenMaliyet));
            Assert.Equal(new[] { 86m, 84m }, FifoMaliyetleri(Fifo.EksikStokPolitikasi.SifirMaliyet));
            Assert.Throws<InvalidOperationException>(() => FifoMaliyetleri(Fifo.EksikStokPolitikasi.HataFirlat));
        }
    }
}
