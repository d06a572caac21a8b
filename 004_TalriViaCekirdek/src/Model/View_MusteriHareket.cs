/*
 * Holds a header row with nullable amounts, plus a Detaylar list of View_MusteriHareketDetay rows
 * that each carry a BaslikId Guid.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    public class View_MusteriHareket
    {
        public Guid Id { get; set; }
        public DateTime Tarih { get; set; }
        public string? Aciklama { get; set; }
        public decimal? Alacak { get; set; }
        public decimal? Borc { get; set; }
        public decimal? Kalan { get; set; }
        public string? FaturaNo { get; set; }
        public int Sayfa { get; set; }
        /// <summary>
        /// Not mapped, so a query does not fill it. It starts as an empty list, so items can be
        /// added without a null check.
        /// </summary>
        [NotMapped]
        public List<View_MusteriHareketDetay> Detaylar { get; set; } = new List<View_MusteriHareketDetay>();
    }
    public class View_MusteriHareketDetay
    {
        public Guid Id { get; set; }
        public Guid BaslikId { get; set; }
        public string? Aciklama { get; set; }
        public decimal? Miktar { get; set; }
        public decimal? Kdv { get; set; }
        public decimal? Fiyat { get; set; }
        public decimal? Tutar { get; set; }
    }
}
