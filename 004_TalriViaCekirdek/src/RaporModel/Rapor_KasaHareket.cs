/*
 * Groups a cash movement with its customer, payment type, an info record and the balances before
 * and after it.
 */
using TalriVia.Cekirdek.Model;

namespace TalriVia.Cekirdek.RaporModel
{
    public class Rapor_KasaHareket
    {
        public KasaHareket KasaHareket { get; set; }
        public Musteri Musteri { get; set; }
        public decimal OncekiBakiye { get; set; }
        public decimal SonrakiBakiye { get; set; }
        public Info Infos { get; set; }
        public Odeme_Turu Odeme_Turu { get; set; }
    }
}
