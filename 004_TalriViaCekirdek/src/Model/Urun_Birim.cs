/*
 * Maps the Urun_Birim table with a Guid key and a UrunId link. Barkod and BirimAdi are required
 * members, so object initialisers must set them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Urun_Birim")]
    public class Urun_Birim
    {
        [Key]
        public Guid Id { get; set; }
        public Guid UrunId { get; set; }
        public required string Barkod { get; set; }
        public short Tart { get; set; }
        /// <summary>
        /// decimal(18,8) keeps 8 fraction digits and leaves 10 before the point, so the largest
        /// stored price is 9999999999.99999999.
        /// </summary>
        [Column(TypeName = "decimal(18,8)")]
        public decimal Fiyat { get; set; }
        [Column(TypeName = "decimal(18,8)")]
        public decimal PaketFiyat { get; set; }
        public int DovizId { get; set; }
        [StringLength(20)]
        public string? OzAdi { get; set; }
        /// <summary>
        /// decimal(6,3) allows values up to 999.999.
        /// </summary>
        [Column(TypeName = "decimal(6,3)")]
        public decimal Carpan { get; set; }
        [StringLength(10)]
        public required string BirimAdi { get; set; }
        public short Etiket { get; set; }
        [NotMapped]
        public string? Kultur { get; set; }
    }
}
