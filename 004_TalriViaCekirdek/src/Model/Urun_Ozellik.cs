/*
 * Maps the Urun_Ozellik table with a Guid key and a UrunId. Adi is required and capped at 100
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Urun_Ozellik")]
    public class Urun_Ozellik
    {
        [Key]
        public Guid Id { get; set; }
        public Guid UrunId { get; set; }
        [StringLength(100)]
        public required string Adi { get; set; }
        /// <summary>
        /// decimal(18,2) keeps two fraction digits, unlike the eight used for Urun_Birim prices.
        /// </summary>
        [Column(TypeName = "decimal(18,2)")]
        public decimal EkFiyat { get; set; }
        public int DovizId { get; set; }
        [NotMapped]
        public string? Kultur { get; set; }
    }
}
