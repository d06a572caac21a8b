/*
 * Maps the Kullanici table with an identity key. Kodu and Yetki are C# required members, so every
 * object initializer must set them.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Kullanici")]
    public class Kullanici: EkleGuncelleBase
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        public required string Kodu { get; set; }
        public string? Sifre { get; set; }
        public string? TamAdi { get; set; }
        public required short Yetki { get; set; }
        public short Durum { get; set; }
        /// <summary>
        /// Sil and YeniSifre are NotMapped, so they exist only on in-memory instances and are never
        /// read from or written to the table.
        /// </summary>
        [NotMapped]
        public bool? Sil { get; set; }
        [NotMapped]
        public string? YeniSifre { get; set; }


        public short? GonderimSekli { get; set; }
        public int? OdemeTipi { get; set; }

        public string? Token { get; set; }
        public DateTime? TokenExpiration { get; set; }
    }
}
