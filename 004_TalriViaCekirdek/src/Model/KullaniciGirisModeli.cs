/*
 * Bundles a KullaniciKodu, a Sifre and an OturumuKapat flag.
 */
namespace TalriVia.Cekirdek.Model
{
    public class KullaniciGirisModeli
    {
        public string KullaniciKodu { get; set; }
        public string Sifre { get; set; }
        public bool OturumuKapat { get; set; }
    }
}
