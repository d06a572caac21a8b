/*
 * Grup is a table row forming a tree: UstGrupId points to a parent, and Grups holds the rows whose
 * UstGrupId is this Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Grup")]

    public class Grup
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        public int? UstGrupId { get; set; }
        public string Adi { get; set; }

        [ForeignKey("UstGrupId")]
        public List<Grup> Grups { get; set; }
    }
}
