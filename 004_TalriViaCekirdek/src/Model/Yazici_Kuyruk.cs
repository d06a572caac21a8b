/*
 * Maps the Yazici_Kuyruk table with a database-generated identity Id. Each row holds both a short
 * Adisyon and a Guid AdisyonId, alongside a short Yazildi and a Tarih.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Yazici_Kuyruk")]
    public class Yazici_Kuyruk
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        public short Adisyon { get; set; }
        public Guid AdisyonId { get; set; }
        public short Yazildi { get; set; }
        public DateTime Tarih { get; set; }
    }
}
