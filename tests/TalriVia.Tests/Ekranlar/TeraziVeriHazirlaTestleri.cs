/*
 * Exports weighable products to a scale file through the TeraziVeriHazirla screen, then checks the
 * file and the status text. Each test instance makes its own temporary folder. Aktar puts that
 * folder in the folder editor, and Dispose deletes it with its contents. Aktar sets the database
 * up, optionally saves one product sold by weight, and picks the export mode and scale model by
 * index. It then starts the export and waits until the wait form is gone and either the status or
 * an error message has appeared.
 */
using System.Collections.ObjectModel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using TalriVia.Cekirdek;
using TalriVia.Cekirdek.Model;
using TalriVia.Ekranlar;
using Xunit;
using static TalriVia.Tests.Ekranlar.Ekran;

namespace TalriVia.Tests.Ekranlar
{
    /// <summary>The scale file export, of a weighable product saved today, into a folder of its own.</summary>
    [Collection("Veritabani")]
    public class TeraziVeriHazirlaTestleri : IDisposable
    {
        private readonly string _dizin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "terazi-" + Guid.NewGuid())).FullName;

        public void Dispose() => Directory.Delete(_dizin, true);

        /// <summary>Exports with the chosen mode and scale model; returns the status text.</summary>
        private string Aktar(int sekil, int model, string barkod = null, string urunAdi = "Sucuk")
        {
            VeritabaniKur();
            using (var db = new Veri())
            {
                // With no barcode no product is saved, so the export has nothing to write.
                if (barkod != null)
                    db.urunlers.Add(new Cekirdek.Model.Urunler { UrunAdi = urunAdi, Durum = 1, DovizId = 1, Birimler = new ObservableCollection<Urun_Birim>
                        { new Urun_Birim { Barkod = barkod, BirimAdi = "KG", Carpan = 1, Fiyat = 12.5m, DovizId = 1, Tart = 1 } } });
                db.SaveChanges();
            }
            string bilgi = null;
            Calistir(async () =>
            {
                var f = Ac<TeraziVeriHazirla>();
                Al<ComboBoxEdit>(f, "tAktarimSekli").SelectedIndex = sekil;
                Al<ComboBoxEdit>(f, "tModel").SelectedIndex = model;
                Al<TextEdit>(f, "tDizin").Text = _dizin;
                Isle(f, "bDosyaOlustur_Click");
                // The wait form stays until the file is written or its error shown.
                Assert.NotNull(SplashScreenManager.Default);
                var tBilgi = Al<TextEdit>(f, "tBilgi");
                // Either the status text moves off its initial "..." or a message is shown, and
                // neither counts until the wait form has closed.
                await Bekle(() => SplashScreenManager.Default == null && (tBilgi.Text != "..." || Mesajlar.Count > 0));
                bilgi = tBilgi.Text;
                f.Close();
            });
            return bilgi;
        }

        [Fact]
        public void Cas_DortHaneliBarkoduYazar()
        {
            Assert.Equal("1/1 Ürün Dosya'ya Yazıldı!", Aktar(0, 0, "1234"));
            // Index 0 in both lists writes Terazi.plu, one tab-separated line starting with the
            // four-digit barcode and the upper-cased name.
            Assert.StartsWith("1234\tSUCUK", File.ReadAllLines(Path.Combine(_dizin, "Terazi.plu")).Single());
        }

        [Fact]
        public void Cas_AdiKodSayfasindaYazar()
        {
            Aktar(0, 0, "1234", "Ekmek ½");
            // ½ is one byte (0xBD) in windows-1253, two in UTF-8.
            var satir = File.ReadAllBytes(Path.Combine(_dizin, "Terazi.plu")).Skip(5).Take(8);
            Assert.Equal(new byte[] { 0x45, 0x4B, 0x4D, 0x45, 0x4B, 0x20, 0xBD, 0x20 }, satir);
        }

        [Fact]
        public void FiyatDegisimTarihi_BugunGuncellenenUrunuYazar()
        {
            Assert.Equal("1/1 Ürün Dosya'ya Yazıldı!", Aktar(1, 1, "2701234"));
            // The line is the barcode, then the upper-cased name padded to 28 characters, then the
            // price in eight digits with no decimal point: 12.5 becomes 00001250.
            Assert.Equal("2701234" + "SUCUK".PadRight(28) + "00001250", File.ReadAllLines(Path.Combine(_dizin, "Terazi.txt")).Single());
        }

        [Fact]
        public void YazilamayanDosya_HatayiGosterir()
        {
            // A folder with the output file's name makes the file impossible to write. The status
            // keeps "..." and the one message shown names the file.
            Directory.CreateDirectory(Path.Combine(_dizin, "Terazi.plu"));
            Assert.Equal("...", Aktar(0, 0));
            Assert.Contains("Terazi.plu", Assert.Single(Mesajlar));
        }
    }
}
