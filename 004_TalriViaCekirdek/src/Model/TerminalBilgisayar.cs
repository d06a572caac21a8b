/*
 * Maps the Terminal_Bilgisayarlar table, with Id generated by the database as an identity column.
 * Value and Ciro are marked NotMapped, so they are never read from or written to the table and
 * hold only what code assigns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Terminal_Bilgisayarlar")]
    public class TerminalBilgisayar
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        public string Url { get; set; }
        public string Adi { get; set; }
        public string Kategori { get; set; }
        [NotMapped]
        public int? Value { get; set; }
        public DateTime? LokalTarih { get; set; }
        public DateTime? UzakTarih { get; set; }
        public string? Durum { get; set; }
        public string? AktarimVerileri { get; set; }
        [NotMapped]
        public decimal Ciro { get; set; }
    }
}
