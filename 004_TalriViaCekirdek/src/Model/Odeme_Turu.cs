/*
 * Maps the Odeme_Turu table: an identity key, Adi capped at 45 characters, and a Kredi value kept
 * as Int16.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Odeme_Turu")]
    public class Odeme_Turu
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        [StringLength(45)]
        public string Adi { get; set; }
        public Int16 Kredi { get; set; } //Boolean oluyor, EFda bu problem var
        /// <summary>
        /// Sil is NotMapped and exists only on in-memory instances.
        /// </summary>
        [NotMapped]
        public bool? Sil { get; set; }
    }
}
