/*
 * Fixes core helpers to known answers: code increments, barcode check digits, MD5 digests and a
 * compression round trip.
 */
using TalriVia.Cekirdek;
using Xunit;

namespace TalriVia.Tests
{
    public class CekirdekKurallariTestleri
    {
        [Theory]
        [InlineData("AB009", "AB010")]
        [InlineData("ABC", "ABC1")]
        [InlineData("A99", "A100")]
        public void KodArttirma(string eski, string yeni)
        {
            // Both helpers must agree: trailing digits keep their width, widen on carry, and a
            // code without digits gets 1.
            Assert.Equal(yeni, Fonksiyon.YeniKodUret(eski));
            Assert.Equal(yeni, eski.SayiArttir());
        }

        [Fact]
        public void BarkodKontrolHaneleri()
        {
            // Odd places 4+0+3+1+3+9=20, even (0+6+8+3+3+3)×3=69; 89 needs 1 to reach 90. Passing
            // true validates instead of appending.
            Assert.Equal("4006381333931", "400638133393".EAN13GeneratorAndValidate());
            Assert.Equal(true, "4006381333931".EAN13GeneratorAndValidate(true));
            Assert.Equal(false, "4006381333932".EAN13GeneratorAndValidate(true));
            Assert.Equal("96385074", "9638507".EAN8GeneratorAndValidate());
            Assert.Equal("036000291452", "03600029145".UPCAGeneratorAndValidate());
        }

        [Fact]
        public void Md5VeSikistirma()
        {
            Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", "".Md5Sifrele());
            Assert.Equal("5f933566e6a228758725650790720349", "password".Md5Sifrele());
            // The Turkish letters check that the round trip keeps non-ASCII characters intact.
            string metin = "TalriVia ürün listesi ğüşıöç";
            Assert.Equal(metin, metin.Compress().Decompress());
        }
    }
}
