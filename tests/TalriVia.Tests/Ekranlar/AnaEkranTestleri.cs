/*
 * Tests of the screens the main window opens: editing prices in the product list, deleting or
 * deactivating products, generating barcodes on the product card, changing the company's language,
 * and preparing the stock value report. Seed rows are saved through UrunEkle or a direct context
 * before Calistir runs the screens on the shared screens thread. The outcome is then read back
 * from a new context.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Ekranlar;
using TalriVia.Ekranlar.Raporlar;
using Xunit;
using static TalriVia.Tests.Ekranlar.Ekran;

namespace TalriVia.Tests.Ekranlar
{
    /// <summary>The screens the main window opens, each doing its main job.</summary>
    [Collection("Veritabani")]
    public class AnaEkranTestleri
    {
        /// <summary>A saved product with one unit.</summary>
        private static Urun_Birim UrunEkle(string adi, string barkod)
        {
            // One piece unit with multiplier 1 and price 20, saved with an active product (Durum
            // 1).
            var birim = new Urun_Birim { Barkod = barkod, BirimAdi = "ADET", Carpan = 1, Fiyat = 20, DovizId = 1 };
            using var db = new Veri();
            db.urunlers.Add(new Cekirdek.Model.Urunler { UrunAdi = adi, Durum = 1, DovizId = 1, Kdv = 10, Birimler = new ObservableCollection<Urun_Birim> { birim } });
            db.SaveChanges();
            // Returned after SaveChanges, so its Id and UrunId are set for the checks.
            return birim;
        }

        [Fact]
        public void Urunler_ListelerVeSatirdaDuzeltilenFiyatiKaydeder()
        {
            VeritabaniKur();
            var birim = UrunEkle("Su", "8690000000012");
            Calistir(async () =>
            {
                var f = Ac<TalriVia.Ekranlar.Urunler>();
                var g = Al<GridView>(f, "gridView1");
                // Waits for Load's query to fill the grid with the one product.
                await Bekle(() => g.RowCount == 1);
                Assert.Equal("8690000000012", ((View_Urunler)g.GetRow(0)).Barkod);
                // The price typed into the row's cell is saved at once.
                var tablo = Al<GridControl>(f, "gridControl1").Controls.OfType<DataGridView>().Single();
                // The column is found by name, so the test keeps working if the column order
                // changes.
                tablo[tablo.Columns["colFiyati"].Index, 0].Value = 25m;
                f.Close();
            });
            using var db = new Veri();
            Assert.Equal(25m, db.urun_Birims.Single(b => b.Id == birim.Id).Fiyat);
        }

        /// <summary>Sil removes the unused Lahmacun and marks the sold Ayran passive; the grid repaints over the reloaded list.</summary>
        [Fact]
        public void Urunler_SilKullanilmayaniSilerSatilaniPasifYapar()
        {
            VeritabaniKur();
            var lahmacun = UrunEkle("Lahmacun", "8690000000012");
            var ayran = UrunEkle("Ayran", "8690000000029");
            using (var db = new Veri())
            {
                // Ayran gets a bill line and so counts as sold; Lahmacun has none.
                var adisyonId = Guid.NewGuid();
                db.adisyons.Add(new Adisyon
                {
                    Id = adisyonId, Tarih = DateTime.Now, Kod = "A1",
                    Harekets = new ObservableCollection<Hareket> { new Hareket { Id = Guid.NewGuid(), AdisyonId = adisyonId, UrunId = ayran.UrunId, BirimId = ayran.Id, UrunAdi = "Ayran", Barkod = ayran.Barkod, BirimAdi = "ADET", Miktar = 1, Fiyat = 20 } },
                });
                db.SaveChanges();
            }
            Calistir(async () =>
            {
                var f = Ac<TalriVia.Ekranlar.Urunler>();
                var g = Al<GridView>(f, "gridView1");
                await Bekle(() => g.RowCount == 2);
                var tablo = Al<GridControl>(f, "gridControl1").Controls.OfType<DataGridView>().Single();
                // Both rows are selected, so one Sil click handles both products.
                foreach (DataGridViewRow satir in tablo.Rows) satir.Selected = true;
                Isle(f, "bSil_ItemClick", new DevExpress.XtraBars.ItemClickEventArgs(null));
                // The list is emptied while its query runs: the grid repaints over it.
                tablo.Refresh();
                // Waits until the reloaded list holds one product and the GridView shows no rows.
                await Bekle(() => f.veri.Count == 1 && g.RowCount == 0);
                f.Close();
            });
            using var v = new Veri();
            Assert.False(v.urunlers.Any(u => u.Id == lahmacun.UrunId));
            // Ayran stays in the table but its Durum has gone from 1 to 0.
            Assert.Equal(0, v.urunlers.Single(u => u.Id == ayran.UrunId).Durum);
        }

        [Fact]
        public void UrunKarti_YeniUrunuUretilenEan13BirimiyleKaydeder()
        {
            VeritabaniKur();
            using (var db = new Veri())
            {
                var info = db.Info.Single();
                // EAN-13 generation with the prefix 869 is switched on in the settings row.
                info.BarkodTuru = "ean13";
                info.BarkodBaslangic = "869";
                db.SaveChanges();
            }
            // 8690000000012 is the highest barcode with the prefix. The next number is
            // 869000000002, and with weights 1 and 3 its digits sum to 8+18+9+2×3 = 41, so the
            // check digit is (10 − 1) = 9.
            var ilk = UrunEkle("Su", "8690000000012");
            Calistir(async () =>
            {
                var f = Ac<UrunKarti>();
                // A unit is added once the card is saved: not while the save is refused (no name).
                Al<TextEdit>(f, "tBirimAdi").Text = "KOLİ";
                // The add is refused while the card has no name.
                Isle(f, "bBirimEkle_Click");
                // The one unit left is the default, which the check below shows is ADET rather
                // than KOLİ.
                Assert.Single(f.veri.Birimler);
                var adi = Al<TextEdit>(f, "tUrunAdi");
                adi.Text = "Çay";
                // DoValidate commits the typed name before the save reads it.
                adi.DoValidate();
                Isle(f, "bKaydet_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                f.Close();
            });
            using var v = new Veri();
            var urun = v.urunlers.Single(u => u.Id != ilk.UrunId);
            Assert.Equal("Çay", urun.UrunAdi);
            // The next number after the highest barcode with the prefix, with its check digit.
            var birim = v.urun_Birims.Single(b => b.UrunId == urun.Id);
            Assert.Equal("8690000000029", birim.Barkod);
            Assert.Equal("ADET", birim.BirimAdi);
        }

        [Fact]
        public void Firma_BilgileriKaydederVeSecilenDilAcikEkranlaraGecer()
        {
            VeritabaniKur();
            Calistir(async () =>
            {
                // The culture and language are kept here and restored in finally, so later tests
                // keep the Turkish captions.
                var kultur = CultureInfo.CurrentUICulture;
                var eskiDil = Fonksiyon.dil;
                try
                {
                    // The main window is open first, so the test can see the language change reach
                    // a screen that is already open.
                    var y = Ac<Yonetim>();
                    var f = Ac<Firma>();
                    var unvan = Al<TextEdit>(f, "tUnvan");
                    unvan.Text = "Deniz Lokantası";
                    unvan.DoValidate();
                    var dil = Al<LookUpEdit>(f, "tDil");
                    dil.EditValue = "en";
                    dil.DoValidate();
                    Isle(f, "bKaydet_Click");
                    // The captions switch to English on both open screens at once.
                    Assert.Equal("Company Definition", f.Text);
                    Assert.Equal("TalriVia - Management", y.Text);
                    f.Close();
                    y.Close();
                }
                finally
                {
                    Fonksiyon.dil = eskiDil;
                    Thread.CurrentThread.CurrentUICulture = kultur;
                }
            });
            using var db = new Veri();
            var info = db.Info.Single();
            Assert.Equal("Deniz Lokantası", info.Unvan);
            // The language code is stored in the settings row along with the title.
            Assert.Equal("en", info.Dil);
        }

        [Fact]
        public void Rapor_StokDegerRaporu_StoktakiUrunuOnizlemeyeHazirlar()
        {
            VeritabaniKur();
            // A product without a category or printer code, as a new product card saves it.
            var birim = UrunEkle("Su", "8690000000012");
            using (var db = new Veri())
            {
                // A purchase of 5 pieces at 12, for 60 in total, puts the product in stock.
                db.faturaBasliks.Add(new Model_FaturaBaslik
                {
                    Id = Guid.NewGuid(), InOut = 10, Tarih = DateTime.Now, Aciklama = "", FaturaNo = "A1", SubeNo = "",
                    Harekets = new System.ComponentModel.BindingList<Model_FaturaHareket>
                    {
                        new Model_FaturaHareket { Id = Guid.NewGuid(), BirimId = birim.Id, Barkod = birim.Barkod, UrunAdi = "Su", Miktar = 5, Fiyat = 12, Tutar = 60 },
                    },
                });
                db.SaveChanges();
            }
            string klasor = @"C:\Dornedex\Dizayn\Raporlar\StokDegerRaporu\";
            SablonYaz(klasor, "Stok.frx");
            try
            {
                Calistir(async () =>
                {
                    var r = new Rapor_StokDegerRaporu();
                    // The report is added to a plain form before Show, so it has a window when its
                    // preview handler runs.
                    var f = Ac<Form>(e => e.Controls.Add(r));
                    var onizleme = Al<FastReport.Preview.PreviewControl>(r, "documentViewer1");
                    Isle(r, "bOnizleme_Click");
                    // The preview fills asynchronously; the test polls until it has text.
                    await Bekle(() => onizleme.Text.Length > 0);
                    Assert.StartsWith("Stok", onizleme.Text);
                    var satir = Assert.Single(r.Veris);
                    Assert.Equal(5m, satir.Kalan);
                    // 5 pieces × 12 = 60.
                    Assert.Equal(60m, satir.AlisFiyatiDeger);
                    Assert.Contains("UrunAdi=Su ;", onizleme.Text);
                    f.Close();
                });
            }
            finally { Directory.Delete(klasor, true); }
        }
    }
}
