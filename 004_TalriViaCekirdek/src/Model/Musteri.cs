/*
 * Maps three tables: Musteri, plus the Musteri_Adres and Musteri_Telefon rows, each of which
 * carries a MusteriId pointing to it. Musteri exposes these rows as its Adres and Telefons
 * collections. Neither collection is initialised here, so both stay null until assigned.
 */
using TalriVia.Cekirdek.SabitModel;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Musteri")]
    public class Musteri : EkleGuncelleBase
    {

        [Key]
        public Guid Id { get; set; }

        [Required]
        [MaxLength(20)]
        public String Kodu { get; set; }
        
        /// <summary>
        /// A plain Guid, so an unset value is Guid.Empty rather than null.
        /// </summary>
        public Guid VarsayilanAdresId { get; set; }

        [StringLength(100)]
        public String Adi { get; set; }

        public ObservableCollection<Musteri_Telefon> Telefons { get; set; }
        public ObservableCollection<Musteri_Adres> Adres { get; set; }

        [StringLength(11)]
        public string? Vn { get; set; }

        [StringLength(70)]
        public string? Vd { get; set; }
        /// <summary>
        /// Bakiye is NotMapped, so it is never read from or saved to the table.
        /// </summary>
        [NotMapped]
        public decimal Bakiye { get; set; }
        public short Durum { get; set; }
        public short Turu { get; set; }

    }

    
    [Table("Musteri_Adres")]
    public class Musteri_Adres
    {
        [Key]
        public Guid Id { get; set; }
        public Guid MusteriId { get; set; }
        [StringLength(250)]
        public String Adres { get; set; }
        /// <summary>
        /// decimal(18,9) keeps nine digits after the point and up to nine before it.
        /// </summary>
        [Column(TypeName = "decimal(18,9)")]
        public decimal? Lat { get; set; }
        [Column(TypeName = "decimal(18,9)")]
        public decimal? Lng { get; set; }
    }

    [Table("Musteri_Telefon")]
    public class Musteri_Telefon
    {
        [Key]
        public Guid Id { get; set; }
        public Guid MusteriId { get; set; }
        /// <summary>
        /// Telefon is both a C# required member and Required with a 20-character cap, so object
        /// initializers and validation each demand it.
        /// </summary>
        [Required]
        [MaxLength(20)]
        public required String Telefon { get; set; }
    }
}
