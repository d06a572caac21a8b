/*
 * ArsivFatura is a table row tying a FaturaNo and its Xml text to an Adisyon, with a
 * database-generated integer Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("ArsivFatura")]
    public class ArsivFatura
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        public string FaturaNo { get; set; }
        public string Xml { get; set; }
        public Guid AdisyonId { get; set; }
        public short Tipi { get; set; }
    }
}
