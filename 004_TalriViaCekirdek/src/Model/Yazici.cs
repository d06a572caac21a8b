/*
 * Maps the Yazici table with a database-generated identity Id. Sablon and Adi are required members
 * capped at 150 and 100 characters, while Kodu is optional and has no length limit here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Yazici")]
    public class Yazici
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        public string? Kodu { get; set; }
        [StringLength(150)]
        public required string Sablon { get; set; }
        [StringLength(100)]
        public required string Adi { get; set; }
        public short Turu { get; set; }
    }
}
