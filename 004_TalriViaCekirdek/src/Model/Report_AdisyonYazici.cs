/*
 * Bundles Info, Adisyon, Paket, the Garson and Urunler lists and the SonSiparisKullanicisi string
 * into one object, with no mapping attributes or logic.
 */
namespace TalriVia.Cekirdek.Model
{
    public class Report_AdisyonYazici
    {
        public Info? Info { get; set; }
        public Adisyon? Adisyon { get; set; }
        public Paket_Hareket? Paket { get; set; }
        public List<Kullanici>? Garson { get; set; }
        public List<Urunler>? Urunler { get; set; }
        public string SonSiparisKullanicisi { get; set; }
    }
}
