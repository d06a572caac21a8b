/*
 * Drives back office screens the way a user would, then checks what they leave in the database or
 * hand back to their caller. A test sets the database up where it needs one and opens a form
 * through Ac inside Calistir. It sets editors that Al fetches by name and fires their handlers by
 * name with Isle. Bekle waits on work that finishes later, and Mesajlar holds the messages shown.
 * Rows written inside Calistir are read back afterwards through a new Veri context. The Veritabani
 * collection keeps these tests from running in parallel with the other classes in that collection.
 */
using System.Collections.ObjectModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Ekranlar;
using Xunit;
using static TalriVia.Tests.Ekranlar.Ekran;

namespace TalriVia.Tests.Ekranlar
{
    /// <summary>Each back office screen opened as the program does, doing its main job.</summary>
    [Collection("Veritabani")]
    public class EkranTestleri
    {
        [Fact]
        public void BolgeveMasa_BolgeyiMasalariylaKaydederVeSiler()
        {
            // The database is set up first, since the Single queries below expect to find only
            // this test's rows.
            VeritabaniKur();
            Calistir(async () =>
            {
                var f = Ac<BolgeveMasa>();
                Al<TextEdit>(f, "tBolge").Text = "Bahçe";
                Isle(f, "bBolgeEkle_Click");
                Al<TextEdit>(f, "tMasa").Text = "Masa";
                Al<SpinEdit>(f, "tMasaAdet").Value = 3;
                // The prefix "Masa" and the count 3 become three tables, which the grid shows
                // before anything is saved and which are stored as Masa-1 to Masa-3.
                Isle(f, "bMasaEkle_Click");
                Assert.Equal(3, Al<GridView>(f, "gMasa").RowCount);
                Isle(f, "bKaydet_Click");
                f.Close();
            });
            using var db = new Veri();
            // The area is the only group with no parent, and its tables are its child groups,
            // loaded through Include.
            var bolge = db.grups.Include(g => g.Grups).Single(g => g.UstGrupId == null);
            Assert.Equal("Bahçe", bolge.Adi);
            Assert.Equal(new[] { "Masa-1", "Masa-2", "Masa-3" }, bolge.Grups.Select(m => m.Adi).OrderBy(a => a));
            // Deleting the area, as loaded, takes its tables with it.
            Calistir(async () =>
            {
                var f = Ac<BolgeveMasa>();
                // The delete handler takes a ButtonPressedEventArgs, and one with a null button is
                // enough to run it.
                Isle(f, "bSilBolge_ButtonClick", new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(null));
                f.Close();
            });
            // AsNoTracking reads the rows from the database without attaching them to this
            // context, which still holds the area loaded above.
            Assert.Empty(db.grups.AsNoTracking().ToList());
        }

        [Fact]
        public void FaturaIndirimEkle_IndirimleriArdArdaHesaplar()
        {
            Calistir(async () =>
            {
                var f = Ac<FaturaIndirimEkle>();
                Al<SpinEdit>(f, "tIsk1").Value = 10;
                Al<SpinEdit>(f, "tIsk2").Value = 10;
                // Successive discounts compound: the first 10% of 100 leaves 90, and the second
                // 10% of 90 is 9.
                Assert.Equal(9m, Al<SpinEdit>(f, "tIskTutar2").Value);
                Isle(f, "bKaydet_Click");
                // DonenDeger carries the combined discount, 10 + 9 = 19 rather than 20, back to
                // the caller along with an OK result.
                Assert.Equal(19m, f.DonenDeger);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            });
        }

        [Fact]
        public void UrunSayimMiktarGirisi_SayimBelgesiYazar()
        {
            VeritabaniKur();
            var birim = UrunEkle();
            // The product's second unit is counted; its Id sorts last, so it is never the first unit read.
            using (var k = new Veri())
            {
                birim = new Urun_Birim { Id = Guid.Parse("ffffffff-ffff-ffff-ffff-ffffffffffff"), UrunId = birim.UrunId, Barkod = "8690000000028", BirimAdi = "KOLI", Carpan = 12, Fiyat = 200, DovizId = 1 };
                k.Add(birim);
                k.SaveChanges();
            }
            Calistir(async () =>
            {
                // The model reaches the screen through Ac's setup callback. BirimId points at the
                // KOLI unit, and Envanter is the stock the count is compared with.
                var f = Ac<UrunSayimMiktarGirisi>(s => s.model = new SerbestSayimModel
                {
                    BirimId = birim.Id, UrunAdi = "Su", Envanter = 10, Miktar = 10, AlisFiyati = 4,
                });
                Isle(f, "bKaydet_Click");
                // Without the confirmation box ticked, the save stops with a message and no
                // document Id is set.
                Assert.Contains("Onay kutusu işaretlenmeli!", Mesajlar);
                Assert.Equal(Guid.Empty, f.FaturaId);
                Al<CheckEdit>(f, "tOnay").Checked = true;
                // The count typed into the editor reaches the model through its binding.
                Al<SpinEdit>(f, "tMiktar").Value = 12.5m;
                Isle(f, "bKaydet_Click");
                // The save completes later, so the test waits for its success message before
                // closing.
                await Bekle(() => Mesajlar.Contains("Yeni serbest sayım kaydı oluşturuldu."));
                f.Close();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            });
            using var db = new Veri();
            // Read field by field: the document has no SubeNo (see VeritabaniKur).
            Assert.Equal((short)13, db.faturaBasliks.Select(b => b.InOut).Single());
            var satir = Assert.Single(db.faturaBasliks.SelectMany(b => b.Harekets).ToList());
            Assert.Equal(birim.Id, satir.BirimId);
            Assert.Equal(birim.Barkod, satir.Barkod);
            // The line holds the difference between the count and the stock: 12.5 typed against an
            // Envanter of 10 gives 2.5.
            Assert.Equal(2.5m, satir.Miktar);
        }

        [Fact]
        public void FiyatAnalizi_UrununAlisGecmisiniGosterir()
        {
            VeritabaniKur();
            var birim = UrunEkle();
            using (var db = new Veri())
            {
                // One purchase of 5 at 12, for 60, is the row the screen's default view lists.
                db.faturaBasliks.Add(new Model_FaturaBaslik
                {
                    Id = Guid.NewGuid(), InOut = 10, Tarih = DateTime.Now, Aciklama = "", FaturaNo = "A1", SubeNo = "",
                    Harekets = new System.ComponentModel.BindingList<Model_FaturaHareket>
                    {
                        new Model_FaturaHareket { Id = Guid.NewGuid(), BirimId = birim.Id, Barkod = birim.Barkod, UrunAdi = "Su", Miktar = 5, Fiyat = 12, Tutar = 60 },
                    },
                });
                // Sold twice at 20 with an option of 1 on each.
                var hareketId = Guid.NewGuid();
                db.adisyons.Add(new Adisyon { Id = Guid.NewGuid(), Tarih = DateTime.Now, SubeNo = "", Kod = "", Musteri = "", Aciklama = "", IptalSebebi = "",
                    Harekets = new ObservableCollection<Hareket> { new Hareket { Id = hareketId, UrunId = birim.UrunId, BirimId = birim.Id, Miktar = 2, Fiyat = 20,
                        Aciklama = "", IptalSebebi = "", Barkod = "", UrunAdi = "", BirimAdi = "" } } });
                db.Add(new Hareket_Ozellik { Id = Guid.NewGuid(), HareketId = hareketId, Ozellik = "Sos", Tutar = 1 });
                db.SaveChanges();
            }
            Calistir(async () =>
            {
                var f = Ac<FiyatAnalizi>(s => { s.UrunId = birim.UrunId; s.UrunAdi = "Su"; });
                var g = Al<GridView>(f, "gridView1");
                var satir = Assert.IsType<View_FiyatAnalizi>(g.GetFocusedRow());
                Assert.Equal(1, g.RowCount);
                // Purchase row: price 12 and total 5 x 12 = 60.
                Assert.Equal(12m, satir.Fiyat);
                Assert.Equal(60m, satir.Tutar);
                // "Çıkış" lists the sales: the unit price with its option, times the quantity.
                Al<ComboBoxEdit>(f, "tGiris").SelectedIndex = 1;
                Assert.Equal(1, g.RowCount);
                satir = Assert.IsType<View_FiyatAnalizi>(g.GetFocusedRow());
                // Sale row: 20 plus the option's 1 gives 21 a unit, and 2 units give 42.
                Assert.Equal((21m, 42m), (satir.Fiyat, satir.Tutar));
                f.Close();
            });
        }

        [Fact]
        public void Rapor_Satislar_AdisyonsuzAraligiBosGosterir()
        {
            VeritabaniKur();
            using (var db = new Veri())
            {
                // One bill at noon today, which falls inside the report's default range.
                db.adisyons.Add(new Adisyon { Id = Guid.NewGuid(), Tarih = DateTime.Today.AddHours(12), SubeNo = "", Kod = "", Musteri = "", Aciklama = "", IptalSebebi = "" });
                db.SaveChanges();
            }
            Calistir(async () =>
            {
                var r = new TalriVia.Ekranlar.Raporlar.Rapor_Satislar();
                // The report is a control, so it is hosted on a plain form in order to be opened.
                var f = Ac<Form>(e => e.Controls.Add(r));
                await r.VeriGuncelleAsync();
                // The default range covers today, so the single bill counts as one customer.
                Assert.Equal(1, r.Veris.ToplamMusteri);
                // Yesterday had no bills: the report is empty and dated yesterday.
                Al<DateEdit>(r, "tTarih1").DateTime = Al<DateEdit>(r, "tTarih2").DateTime = DateTime.Today.AddDays(-1);
                await r.VeriGuncelleAsync();
                Assert.Equal(0, r.Veris.ToplamMusteri);
                Assert.Empty(r.Veris.SatisListesi);
                // The report starts at 08:00 on the chosen day.
                Assert.Equal(DateTime.Today.AddDays(-1).AddHours(8), r.Veris.RaporBaslangicTarihi);
                f.Close();
            });
        }

        /// <summary>A product "Su" with one unit, saved.</summary>
        private static Urun_Birim UrunEkle()
        {
            // No Id is set here; the save fills in the unit's Id and UrunId, which the callers
            // read from the returned unit.
            var birim = new Urun_Birim { Barkod = "8690000000011", BirimAdi = "ADET", Carpan = 1, Fiyat = 20, DovizId = 1 };
            using var db = new Veri();
            db.urunlers.Add(new Cekirdek.Model.Urunler { UrunAdi = "Su", Durum = 1, DovizId = 1, Kdv = 10, Birimler = new ObservableCollection<Urun_Birim> { birim } });
            db.SaveChanges();
            return birim;
        }
    }
}
