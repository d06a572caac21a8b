/*
 * Carries an optional shift id, an error text and an untyped payload.
 */
namespace TalriVia.Cekirdek.RaporModel
{
    public class Rapor_IstekModel
    {
        public int? VardiyaId { get; set; }
        public string Hata { get; set; }
        public object Veri { get; set; }
    }
}
