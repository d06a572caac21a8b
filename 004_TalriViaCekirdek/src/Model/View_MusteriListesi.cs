/*
 * Plain row with a Guid named GuidId and three optional strings.
 */
namespace TalriVia.Cekirdek.Model
{
    public class View_MusteriListesi
    {
        public Guid GuidId { get; set; }
        public string? Musteri { get; set; }
        public string? Telefon { get; set; }
        public string? Adres { get; set; }
    }
}
