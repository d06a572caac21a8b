/*
 * Drives one Hugin fiscal receipt through the adapter that OkcFactory picks. The receipt is
 * opened, paid in two parts, given a note and closed, and then an X report and a Z report are
 * taken, with the adapter's DurumKodu checked after each step. The same receipt cannot be opened
 * twice, and while it is unpaid it stays open and the X report does not report success.
 */
using Newtonsoft.Json;
using TalriVia.OKC;
using TalriVia.OKC.HuginDTO;
using Xunit;

namespace TalriVia.Tests.Terminal
{
    public class OkcTestleri
    {
        [Fact]
        public void OkcFisiAcilirOdenirKapanirVeZRaporunaGirer()
        {
            // The calls and the Hugin document that Satis and Tahsilat make through OkcIslemServisi.
            var okc = OkcFactory.Create(new OkcAyarlari { OKC_Modeli = "SgConnection_SG_25", OKC_Seri = "AB123" });
            Assert.IsType<HuginOkcAdapter>(okc);
            Assert.IsType<PavoOkcAdapter>(OkcFactory.Create(new OkcAyarlari { OKC_Modeli = "Pavo N86" }));
            okc.Baglan();
            okc.OKCDurum();
            Assert.Equal(1, okc.DurumKodu);

            // Due: 3 × 3.33 = 9.99 plus 50 less 5 = 45, so 54.99.
            var kalemler = new
            {
                items = new[]
                {
                    new JSONItem { Quantity = 3, Price = 3.33m, Name = "ÇAY", DeptId = 3, Status = 1 },
                    new JSONItem { Quantity = 1, Price = 50, Name = "KEBAP", DeptId = 3, Status = 1,
                        Adj = new Adjustment { Type = OKC.OKC.AdjustmentType.DiscountAmount, Amount = 5 } },
                }
            };
            // The items go in as a JSON string inside the document, which is serialised again for
            // Fis_Baslat.
            var belge = new HuginJson { jSONDocument = JsonConvert.SerializeObject(kalemler) };
            Assert.True(okc.Fis_Baslat(JsonConvert.SerializeObject(belge)));
            Assert.Equal(2, okc.DurumKodu);
            Assert.False(okc.Fis_Baslat(JsonConvert.SerializeObject(belge)));

            Assert.NotEmpty(okc.Fis_Odeme(0, -1, 40m));
            Assert.Equal(4, okc.DurumKodu);
            okc.Fis_Bitir();
            Assert.Equal(4, okc.DurumKodu); // 54.99 is due, 40 paid: an unpaid receipt stays open
            Assert.DoesNotContain("Başarılı", okc.XRaporu_Al());
            // This pays the remaining 54.99 − 40 = 14.99.
            Assert.NotEmpty(okc.Fis_EFT_Odeme(14.99m));
            Assert.Equal(5, okc.DurumKodu);
            okc.Fis_Not_Yaz("SIRA NO: 1-1");
            okc.Fis_Bitir();
            Assert.Equal(1, okc.DurumKodu);

            string z = okc.ZRaporu_Al();
            Assert.Contains("Başarılı", z);
            Assert.Contains("Belge: 1,", z);
            // After the Z report the document count is back at 0.
            Assert.Contains("Belge: 0", okc.XRaporu_Al());
        }
    }
}
