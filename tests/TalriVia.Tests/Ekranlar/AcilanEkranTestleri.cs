/*
 * Tests that screens opened from other screens do their work when driven from their caller. Each
 * test rebuilds the database, saves seed rows with the helpers at the bottom, and runs the screens
 * through Calistir on the shared screens thread. Before clicking a button, a test queues a body
 * with Modal for each dialog the click opens. After the thread returns, it checks the stored rows
 * or the captured output from a fresh context. A Modal registration has to come before the Isle
 * call that opens its dialog: ShowDialog blocks inside that call, and the timer only drives
 * dialogs that already have a queued body.
 */
using System.Collections.ObjectModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Cekirdek.RaporModel;
using TalriVia.Ekranlar;
using TalriVia.Ekranlar.Raporlar;
using Xunit;
using static TalriVia.Tests.Ekranlar.Ekran;

namespace TalriVia.Tests.Ekranlar
{
    /// <summary>The screens that other screens open, each doing its job from its caller.</summary>
    [Collection("Veritabani")]
    public class AcilanEkranTestleri
    {
        /// <summary>
        /// Shared ItemClickEventArgs with a null item, passed to each bar-item handler these tests
        /// call directly.
        /// </summary>
        private static readonly ItemClickEventArgs Tik = new ItemClickEventArgs(null);

        [Fact]
        public void Urunler_KategoriGuncelle_KoduKodlardanSecer()
        {
            VeritabaniKur();
            var su = Urun("Su", "8690000000011");
            // The single code KAT1 is the one row the Kodlar picker lists below, and its name
            // İçecek is what the product's category must end up as.
            using (var db = new Veri()) { db.kodlars.Add(new Cekirdek.Model.Kodlar { Kodu = "KAT1", Adi = "İçecek" }); db.SaveChanges(); }
            Calistir(async () =>
            {
                var f = Ac<TalriVia.Ekranlar.Urunler>();
                // The list fills while Load's query runs, so the test polls until the one product
                // is there (Bekle tries 1000 times, 20 ms apart).
                await Bekle(() => Al<GridView>(f, "gridView1").RowCount == 1);
                // The nested Modal calls follow the order in which the dialogs open.
                // KategoriGuncelle opens from the menu click, and Kodlar opens from its button
                // handler, so Kodlar is queued inside the KategoriGuncelle body before
                // tKategori_ButtonClick shows it.
                Modal<KategoriGuncelle>(k =>
                {
                    Modal<TalriVia.Ekranlar.Kodlar>(kod =>
                    {
                        Assert.Equal(1, Al<GridView>(kod, "gridView1").RowCount);
                        Isle(kod, "bSec_Click");
                    });
                    // The sender is the tKategori editor itself, as the control's event would pass
                    // it.
                    Isle(k, "tKategori_ButtonClick", new ButtonPressedEventArgs(new EditorButton()), Al<ButtonEdit>(k, "tKategori"));
                    Isle(k, "bKaydet_Click");
                });
                // This one click runs the whole chain queued above and returns only after
                // KategoriGuncelle has closed.
                Isle(f, "bKategoriGuncelle_ItemClick", Tik);
                f.Close();
            });
            using var db2 = new Veri();
            // Read from a new context once the screens thread has finished, so it sees what the
            // screen saved.
            Assert.Equal("İçecek", db2.urunlers.Single(u => u.Id == su.UrunId).Kategori);
        }

        [Fact]
        public void UrunKarti_SecenekKopyalarVeMenuGrubuEkler()
        {
            VeritabaniKur();
            // Kahve carries one option, Şekerli with an extra price of 2, for the menu card to
            // copy.
            Urun("Kahve", "8690000000028", new Urun_Ozellik { Adi = "Şekerli", DovizId = 1, EkFiyat = 2 });
            var su = Urun("Su", "8690000000011");
            var menu = Urun("Menü", "8690000000035");
            Calistir(async () =>
            {
                // UrunId is set before Show, so the card's Load works on the Menü product.
                var f = Ac<UrunKarti>(k => k.UrunId = menu.UrunId);
                // Queued before bOzellikKopyala_Click, which opens the product picker; there Kahve
                // is searched and taken.
                Modal<UrunListesi>(l => UrunSec(l, "Kahve"));
                Isle(f, "bOzellikKopyala_Click");
                // MenuGrubuEkle queues its own picker for Su before its bUrunEkle_Click opens it,
                // then saves the group.
                Modal<MenuGrubuEkle>(m =>
                {
                    Al<TextEdit>(m, "tAciklama").Text = "İçecek";
                    Modal<UrunListesi>(l => UrunSec(l, "Su"));
                    Isle(m, "bUrunEkle_Click");
                    Isle(m, "bKaydet_Click");
                });
                Isle(f, "bMenuGrubuEkle_Click");
                Isle(f, "bKaydet_Click");
                // OK here shows the card's save was accepted.
                Assert.Equal(DialogResult.OK, f.DialogResult);
                f.Close();
            });
            using var db = new Veri();
            // The Include chain loads the options and the menu groups with their choosable
            // products in one query.
            var urun = db.urunlers.Include(u => u.Ozellik).Include(u => u.MenuGrups).ThenInclude(g => g.SecilebilirUrunler).Single(u => u.Id == menu.UrunId);
            Assert.Equal("Şekerli", Assert.Single(urun.Ozellik).Adi);
            var grup = Assert.Single(urun.MenuGrups);
            Assert.Equal("İçecek", grup.Menu_Aciklama);
            // The group stores the chosen unit: Urun returns the saved unit, so su.Id is the unit
            // key the choice points at.
            Assert.Equal(su.Id, Assert.Single(grup.SecilebilirUrunler).BirimId);
        }

        /// <summary>
        /// A customer's first movement, a cash out of 30 chosen on the slip (printed first without an
        /// amount, which is refused): saved as ÇIKIŞ, and its
        /// preview (template in the folder of the whole Windows name) shows the balance 0 before, −30 after.
        /// </summary>
        [Fact]
        public void Dekont_CikisiKaydederYazdirIleOnizler()
        {
            VeritabaniKur();
            // The slip reads Program.User; the test sets an Admin user with Yetki 0.
            TalriVia.Program.User = new Kullanici { Id = 1, Kodu = "Admin", Yetki = 0 };
            var musteri = MusteriEkle("Ali Veli", "5551112233");
            // Absolute template folder; the finally block deletes it with its contents even when
            // the run fails.
            string klasor = @"C:\Dornedex\Dizayn\Dekont\";
            SablonYaz(klasor, "Dekont.frx");
            // Stays null until the preview body sets it; the Bekle below waits on that.
            string onizleme = null;
            try
            {
                Calistir(async () =>
                {
                    var f = Ac<Dekont>(d => d.MusteriId = musteri);
                    var islem = Al<LookUpEdit>(f, "tIslemTuru");
                    // DoValidate commits the chosen value to the bound data before the handlers
                    // read it; 1 is the entry the assertions below expect to be stored as ÇIKIŞ
                    // with InOut 1.
                    islem.EditValue = 1;
                    islem.DoValidate();
                    // Without an amount printing is refused and nothing is stored.
                    Isle(f, "bYazdir_Click");
                    // Exactly one message box was captured, the refusal of the empty amount.
                    Assert.Single(Mesajlar);
                    // The amount is set straight on the bound model rather than through an editor.
                    f.Veris.Tutar = 30;
                    // Queued only after the refused print, because that print opens no Yazdir
                    // dialog.
                    Modal<Yazdir>(y =>
                    {
                        Isle(y, "bOnizleme_Click");
                        // The preview control's Text is where the assertions below look for the
                        // report's name=value pairs.
                        onizleme = Al<FastReport.Preview.PreviewControl>(y, "documentViewer1").Text;
                    });
                    Isle(f, "bYazdir_Click");
                    // The preview is produced inside the dialog body, so the test waits until it
                    // has been captured.
                    await Bekle(() => onizleme != null);
                    f.Close();
                });
            }
            finally { Directory.Delete(klasor, true); }
            Assert.StartsWith("Dekont", onizleme);
            Assert.Contains("Islem=ÇIKIŞ", onizleme);
            // The customer has no earlier movement, so the balance before is 0; a cash out of 30
            // then gives 0 − 30 = −30.
            Assert.Contains("OncekiBakiye=0;", onizleme);
            Assert.Contains("SonrakiBakiye=-30", onizleme);
            using var db = new Veri();
            var hareket = db.kasaHarekets.Single();
            // One tuple comparison checks the stored text, direction and amount together.
            Assert.Equal(("ÇIKIŞ", (short)1, 30m), (hareket.Islem, hareket.InOut, hareket.Tutar));
        }

        [Fact]
        public void Rapor_SatisKarlilik_GununFifoKariniHesaplar()
        {
            VeritabaniKur();
            var adet = Urun("Su", "8690000000011");
            // A second unit of the same product: Carpan 6 makes one case six pieces.
            var koli = new Urun_Birim { UrunId = adet.UrunId, Barkod = "8690000000099", BirimAdi = "KOLİ", Carpan = 6, Fiyat = 100, DovizId = 1 };
            // Noon of today, so AddDays(-1) lands on yesterday's date and both days' rows sit well
            // inside their dates.
            DateTime bugun = DateTime.Today.AddHours(12);
            using (var db = new Veri())
            {
                db.urun_Birims.Add(koli);
                // Yesterday 1 case (6 pieces at 8 each), today 1 case at 60 (10 each).
                foreach (var (tarih, fiyat) in new[] { (bugun.AddDays(-1), 48m), (bugun, 60m) })
                    db.faturaBasliks.Add(new Model_FaturaBaslik
                    {
                        Id = Guid.NewGuid(), InOut = 10, Tarih = tarih, Aciklama = "", FaturaNo = "A", SubeNo = "",
                        Harekets = new System.ComponentModel.BindingList<Model_FaturaHareket>
                        {
                            new Model_FaturaHareket { Id = Guid.NewGuid(), BirimId = koli.Id, Barkod = koli.Barkod, UrunAdi = "Su", Miktar = 1, Fiyat = fiyat, Tutar = fiyat },
                        },
                    });
                // Yesterday 4 pieces sold; today 4 pieces at 15, and a cancelled bill of 5.
                db.adisyons.Add(Adisyon(adet, bugun.AddDays(-1), 4, 15, 0));
                // Adisyon takes the unit, date, quantity, price and cancel flag: 4 pieces at 15
                // today.
                db.adisyons.Add(Adisyon(adet, bugun, 4, 15, 0));
                // Cancelled with 1; the single result of 4 pieces below shows this bill's 5 pieces
                // are left out.
                db.adisyons.Add(Adisyon(adet, bugun, 5, 15, 1));
                db.SaveChanges();
            }
            List<Rapor_KarlilikModel.KarHesapSonucu> sonuc = null;
            Calistir(async () =>
            {
                // The report is a control, so it is hosted in a plain form and shown before its
                // data is loaded.
                var f = new Form();
                var rapor = new Rapor_SatisKarlilik { Dock = DockStyle.Fill };
                f.Controls.Add(rapor);
                f.Show();
                sonuc = (List<Rapor_KarlilikModel.KarHesapSonucu>)await rapor.VeriGuncelleAsync();
                f.Close();
            });
            // Today's 4 pieces take the 2 left of yesterday's case (8) and 2 of today's (10).
            var satis = Assert.Single(sonuc);
            Assert.Equal("Su", satis.UrunAdi);
            Assert.Equal(4m, satis.Miktar);
            // Yesterday's sale of 4 used the first 4 pieces of the first case, leaving 2 at 8
            // each. Today's cost is therefore 2×8 + 2×10 = 36, and the profit is 4×15 − 36 = 60 −
            // 36 = 24.
            Assert.Equal(36m, satis.Maliyet);
            Assert.Equal(24m, satis.Kar);
        }

        [Fact]
        public void Musteri_AdVeTelefonlaBulurVeDekontAcar()
        {
            VeritabaniKur();
            TalriVia.Program.User = new Kullanici { Id = 1, Kodu = "Admin", Yetki = 0 };
            // Two customers, so each search below has to narrow the list to one.
            var ali = MusteriEkle("Ali Veli", "5551112233");
            var ayse = MusteriEkle("Ayşe Kaya", "5324445566");
            Calistir(async () =>
            {
                var f = Ac<TalriVia.Ekranlar.Musteri>();
                var g = Al<GridView>(f, "gridView1");
                Assert.Equal(2, g.RowCount);
                // The lower-case "veli" still finds Ali Veli.
                Al<TextEdit>(f, "tAra").Text = "veli";
                Isle(f, "bAra_Click");
                Assert.Equal(ali, Assert.Single(f.veri).Id);
                // "4445" occurs only in Ayşe's phone 5324445566, so the search also matches phone
                // numbers.
                Al<TextEdit>(f, "tAra").Text = "4445";
                Isle(f, "bAra_Click");
                Assert.Equal(ayse, Assert.Single(f.veri).Id);
                Dekont dekont = null;
                // The body only keeps the slip; because it is left open, the runner then cancels
                // it.
                Modal<Dekont>(d => dekont = d);
                // Payment opens the slip for the one customer the last search left.
                Isle(f, "bOdeme_Click");
                Assert.Equal(ayse, dekont.MusteriId);
                // The new slip starts with InOut 1.
                Assert.Equal((short)1, dekont.Veris.InOut);
                f.Close();
            });
        }

        [Fact]
        public void Urunler_TopluEtiket_EtiketliBirimleriYazdiraVerir()
        {
            VeritabaniKur();
            // Only Süt's unit is marked with Etiket 1; Ekmek keeps the default 0.
            Urun("Süt", "8690000000011", etiket: 1);
            Urun("Ekmek", "8690000000028");
            List<Cekirdek.Model.Urunler> etiketler = null;
            Calistir(async () =>
            {
                var f = Ac<TalriVia.Ekranlar.Urunler>();
                Modal<TopluEtiketYazdir>(t =>
                {
                    // The body takes the print dialog's data source and leaves the dialog for the
                    // runner to cancel.
                    Modal<Yazdir>(y => etiketler = (List<Cekirdek.Model.Urunler>)y.Veri.DataSource);
                    Isle(t, "bYazdir_Click");
                });
                Isle(f, "bTopluEtiketYazdir_ItemClick", Tik);
                f.Close();
            });
            // Only the marked product reaches the print list, with its one unit.
            var urun = Assert.Single(etiketler);
            Assert.Equal("Süt", urun.UrunAdi);
            Assert.Single(urun.Birimler);
        }

        [Fact]
        public void Urunler_IceriAl_CsvdenUrunEklerVeFiyatGunceller()
        {
            VeritabaniKur();
            var su = Urun("Su", "8690000000011");
            // A unique temp name, deleted after the run.
            string dosya = Path.Combine(Path.GetTempPath(), "urunler_" + Guid.NewGuid().ToString("N") + ".csv");
            // Semicolon-separated with a header row and a decimal comma. The first row has Su's
            // existing barcode with a new price, and the second row is a new product, Çay, in
            // category İçecek.
            File.WriteAllText(dosya, "Barkod;Ürün Adı;Fiyat;Kategori\n8690000000011;Su;22,50;\n8690000000028;Çay;15;İçecek\n");
            Calistir(async () =>
            {
                var f = Ac<TalriVia.Ekranlar.Urunler>();
                Modal<UrunVeriAl>(u =>
                {
                    // Setting the file path loads the file, so both rows are in the grid before
                    // the save.
                    Al<ButtonEdit>(u, "tDosya").Text = dosya;
                    Assert.Equal(2, Al<GridView>(u, "gridView1").RowCount);
                    Isle(u, "bKaydet_Click");
                });
                Isle(f, "bIceriAl_ItemClick", Tik);
                f.Close();
            });
            File.Delete(dosya);
            // One new card (Çay) and one price update (Su), counted in the closing message.
            Assert.Contains("1 ürün kartı içeri alındı, 1 ürünün fiyatı güncellendi.", Mesajlar);
            using var db = new Veri();
            // "22,50" is stored as 22.5.
            Assert.Equal(22.5m, db.urun_Birims.Single(b => b.Id == su.Id).Fiyat);
            var cay = db.urunlers.Include(u => u.Birimler).Single(u => u.UrunAdi == "Çay");
            Assert.Equal("İçecek", cay.Kategori);
            Assert.Equal(15m, Assert.Single(cay.Birimler).Fiyat);
            // The new category is also saved as a code, KAT1, in the codes table.
            Assert.True(db.kodlars.Any(k => k.Kodu == "KAT1" && k.Adi == "İçecek"));
        }

        /// <summary>Searches the picker for the name and takes its first row.</summary>
        private static void UrunSec(UrunListesi l, string adi)
        {
            // Search, then take the first row of the result.
            Al<TextEdit>(l, "tAra").Text = adi;
            Isle(l, "bAra_Click");
            Isle(l, "bTamam_Click");
        }

        /// <summary>A saved product with one piece unit (and the given options).</summary>
        private static Urun_Birim Urun(string adi, string barkod, Urun_Ozellik ozellik = null, short etiket = 0)
        {
            // One piece unit with multiplier 1 and price 20; etiket sets the unit's label mark.
            var birim = new Urun_Birim { Barkod = barkod, BirimAdi = "ADET", Carpan = 1, Fiyat = 20, DovizId = 1, Etiket = etiket };
            using var db = new Veri();
            db.urunlers.Add(new Cekirdek.Model.Urunler
            {
                UrunAdi = adi, Durum = 1, DovizId = 1, Kdv = 10, Birimler = new ObservableCollection<Urun_Birim> { birim },
                Ozellik = ozellik == null ? null : new ObservableCollection<Urun_Ozellik> { ozellik },
            });
            // After SaveChanges, the returned unit carries the keys that were filled in, which the
            // tests use as Id and UrunId.
            db.SaveChanges();
            return birim;
        }

        /// <summary>A bill with one line of the unit (Iptal 1: cancelled).</summary>
        private static Adisyon Adisyon(Urun_Birim birim, DateTime tarih, decimal miktar, decimal fiyat, short iptal) => new Adisyon
        {
            Id = Guid.NewGuid(), Tarih = tarih, Kod = "", Iptal = iptal,
            Harekets = new ObservableCollection<Hareket>
            {
                new Hareket { Id = Guid.NewGuid(), BirimId = birim.Id, UrunId = birim.UrunId, Barkod = birim.Barkod, UrunAdi = "Su", BirimAdi = "ADET", Miktar = miktar, Fiyat = fiyat },
            },
        };

        /// <summary>
        /// Saves a customer whose code is its name, with one phone, and returns the new Id.
        /// </summary>
        private static Guid MusteriEkle(string adi, string telefon)
        {
            var m = new Cekirdek.Model.Musteri { Kodu = adi, Adi = adi, Telefons = new ObservableCollection<Musteri_Telefon> { new Musteri_Telefon { Telefon = telefon } } };
            using var db = new Veri();
            db.musteri.Add(m);
            db.SaveChanges();
            return m.Id;
        }
    }
}
