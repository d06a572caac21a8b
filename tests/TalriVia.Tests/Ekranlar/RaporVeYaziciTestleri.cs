/*
 * Opens the management window, runs a menu entry by its handler name and checks the screen that
 * entry brings up. The printer test adds a row, saves it twice and reads back the single stored
 * printer. It then asks the printer screen for a bill's print data. The report theory writes a
 * template into a report folder, previews it and looks for one of the seeded product's fields in
 * the preview text. The folder is removed afterwards, even when the test fails.
 */
using System.Collections.ObjectModel;
using System.Reflection;
using DevExpress.XtraGrid.Views.Grid;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Ekranlar;
using TalriVia.Ekranlar.Raporlar;
using Xunit;
using static TalriVia.Tests.Ekranlar.Ekran;

namespace TalriVia.Tests.Ekranlar
{
    /// <summary>The printer definitions and the stock and product reports, opened from the main window.</summary>
    [Collection("Veritabani")]
    public class RaporVeYaziciTestleri
    {
        [Fact]
        public void Yazici_EklenenYaziciyiKaydederTekrarKaydedinceGunceller()
        {
            VeritabaniKur();
            // A delivery row points at this bill, and the print data must carry it.
            var adisyon = new Adisyon { Id = Guid.NewGuid(), Tarih = DateTime.Now, SubeNo = "", Kod = "", Musteri = "", Aciklama = "", IptalSebebi = "" };
            using (var kayit = new Veri())
            {
                kayit.adisyons.Add(adisyon);
                kayit.paket_s.Add(new Paket_Hareket { Id = Guid.NewGuid(), AdisyonId = adisyon.Id, Tip = "PAKET SİPARİŞ", Telefon = "" });
                kayit.SaveChanges();
            }
            Calistir(async () =>
            {
                var y = Ac<Yonetim>();
                // The menu opens the printer screen as a separate form, found among the
                // application's open forms.
                Isle(y, "mYazici_Click");
                var f = Assert.Single(Application.OpenForms.OfType<TalriVia.Ekranlar.Yazici>());
                Isle(f, "bYeni_Click");
                Assert.Equal(1, Al<GridView>(f, "gridView1").RowCount);
                // bYeni adds one empty row to the screen's list; setting its code is enough for it
                // to be saved.
                var satir = Assert.Single(f.veri);
                satir.Kodu = "OCAK";
                Isle(f, "bKaydet_Click");
                // A saved row is updated on the next save, not inserted again.
                satir.Sablon = "Mutfak.frx";
                Isle(f, "bKaydet_Click");
                // A bill's print data: the bill by its Id, with its delivery.
                var yazdirilan = f.GercekData(adisyon.Id, "K1");
                Assert.Equal((adisyon.Id, "K1"), (yazdirilan.Adisyon.Id, yazdirilan.Adisyon.Kod));
                Assert.Equal(adisyon.Id, yazdirilan.Paket.AdisyonId);
                f.Close();
                y.Close();
            });
            using var db = new Veri();
            // Single shows that the second save updated the row, since two inserts would leave two
            // printers.
            var yazici = db.yazici.Single();
            Assert.Equal("OCAK", yazici.Kodu);
            Assert.Equal("Mutfak.frx", yazici.Sablon);
        }

        /// <summary>
        /// Each case gives the menu handler, the folder its report reads templates from, and text
        /// the preview must contain.
        /// </summary>
        [Theory]
        [InlineData("mRaporEnvanter_Click", @"C:\Dornedex\Dizayn\Raporlar\Envanter\", "Kalan=5")]
        [InlineData("mRaporUrunler_Click", @"C:\Dornedex\Dizayn\Raporlar\Urunler\", "UrunAdi=Su;")]
        public void Rapor_VerisiniOnizlemeyeHazirlar(string menu, string klasor, string beklenen)
        {
            VeritabaniKur();
            var birim = new Urun_Birim { Barkod = "8690000000012", BirimAdi = "ADET", Carpan = 1, Fiyat = 20, DovizId = 1 };
            using (var db = new Veri())
            {
                db.urunlers.Add(new Cekirdek.Model.Urunler { UrunAdi = "Su", Durum = 1, DovizId = 1, Kdv = 10, Birimler = new ObservableCollection<Urun_Birim> { birim } });
                db.SaveChanges();
                // Bought yesterday: in stock as of today's start, the inventory's default moment.
                db.faturaBasliks.Add(new Model_FaturaBaslik
                {
                    Id = Guid.NewGuid(), InOut = 10, Tarih = DateTime.Today.AddDays(-1), Aciklama = "", FaturaNo = "A1", SubeNo = "",
                    Harekets = new System.ComponentModel.BindingList<Model_FaturaHareket>
                    {
                        new Model_FaturaHareket { Id = Guid.NewGuid(), BirimId = birim.Id, Barkod = birim.Barkod, UrunAdi = "Su", Miktar = 5, Fiyat = 12, Tutar = 60 },
                    },
                });
                db.SaveChanges();
            }
            // SablonYaz puts a template named Liste.frx in the report folder, and that name starts
            // the preview text checked below.
            SablonYaz(klasor, "Liste.frx");
            try
            {
                Calistir(async () =>
                {
                    var y = Ac<Yonetim>();
                    Isle(y, menu);
                    // The report opens inside the window's content panel as that panel's only
                    // control.
                    var r = Assert.Single(Al<Panel>(y, "pIcerik").Controls.Cast<Control>());
                    var onizleme = Al<FastReport.Preview.PreviewControl>(r, "documentViewer1");
                    Isle(r, "bOnizleme_Click");
                    // The preview is filled later, and waiting on its text keeps the test from
                    // reading it while it is still empty.
                    await Bekle(() => onizleme.Text.Length > 0);
                    Assert.StartsWith("Liste", onizleme.Text);
                    Assert.Contains(beklenen, onizleme.Text);
                    // The inventory report's single product has 5 left: the 5 bought yesterday,
                    // with none sold.
                    if (r is Rapor_Envanter e) Assert.Equal(5m, Assert.Single(e.Veris.Urunler).Kalan);
                    y.Close();
                });
            }
            finally { Directory.Delete(klasor, true); }
        }
    }
}
