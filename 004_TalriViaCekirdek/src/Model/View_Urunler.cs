/*
 * Plain unannotated row carrying both an Id and a BirimId Guid, the Fiyat and PaketFiyat values,
 * and the decimals Kalan, Giren and Cikan. Kalan is held as assigned and is not derived here from
 * Giren and Cikan.
 */
namespace TalriVia.Cekirdek.Model
{
    public class View_Urunler
    {
        public Guid Id { get; set; }
        public Guid BirimId { get; set; }
        public string? Barkod { get; set; }
        public string? UrunAdi { get; set; }
        public string? Kategori { get; set; }
        public string? KisayolKodu { get; set; }
        public string? YaziciKodu { get; set; }
        public decimal Fiyat { get; set; }
        public decimal PaketFiyat { get; set; }
        public int DovizId { get; set; }
        public short Durum { get; set; }
        public decimal Kalan { get; set; }
        public decimal Giren { get; set; }
        public decimal Cikan { get; set; }
        public DateTime Olusturma { get; set; }
    }
}
