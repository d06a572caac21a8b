/*
 * Hareket_Ozellik is a plain table row without change events; Hareket multiplies its Tutar by the
 * line's Miktar.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Hareket_Ozellik")]
    public class Hareket_Ozellik
    {
        public Guid Id { get; set; }
        [StringLength(50)]
        public string Ozellik { get; set; }
        [Column(TypeName = "decimal(28,8)")]
        public decimal Tutar { get; set; }
        public Guid HareketId { get; set; }
        public short Iptal { get; set; }
        public Guid? BirimId { get; set; }
    }
}
