/*
 * Plain unannotated row of a Guid Id, optional strings that include both Barkod and Barkodlar, and
 * a decimal Fiyat.
 */
namespace TalriVia.Cekirdek.Model
{
    public class View_UrunListesi
    {
        public Guid Id { get; set; }
        public string? UrunAdi { get; set; }
        public string? KisayolKodu { get; set; }
        public string? Barkod { get; set; }
        public string? Barkodlar { get; set; }
        public decimal Fiyat { get; set; }
        public string? DovizIcon { get; set; }
        public string? Kultur { get; set; }
    }
}
