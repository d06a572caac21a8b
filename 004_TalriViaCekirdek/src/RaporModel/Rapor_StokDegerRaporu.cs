/*
 * Holds one product's stock row for a stock value report, with the purchase value and sale value
 * of the remaining quantity derived from its unit prices.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.RaporModel
{
    public class Rapor_StokDegerRaporu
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
        public decimal AlisFiyati { get; set; }
        public int DovizId { get; set; }
        public short Durum { get; set; }
        public decimal Kalan { get; set; }
        public decimal Giren { get; set; }
        public decimal Cikan { get; set; }
        public DateTime Olusturma { get; set; }

        /// <summary>
        /// NotMapped keeps this computed value out of database mapping; it is recalculated from
        /// AlisFiyati and Kalan on each read.
        /// </summary>
        [NotMapped]
        public decimal AlisFiyatiDeger
        {
            get
            {
                // Math.Round on decimal rounds midpoints to even by default, so 2.345 × 1 gives
                // 2.34 and 2.355 × 1 gives 2.36.
                return Math.Round(AlisFiyati * Kalan, 2);
            }
        }

        [NotMapped]
        public decimal SatisFiyatiDeger
        {
            get
            {
                // Same rounding with the sale price: Fiyat 4.5 × Kalan 3 gives 13.50, and a
                // negative Kalan gives a negative value.
                return Math.Round(Fiyat * Kalan, 2);
            }
        }
    }
}
