/*
 * Maps the Info table as one entity. It has an identity-generated integer key and string columns
 * whose maximum lengths are set by StringLength. It also has a group of nullable settings:
 * eFaturaSiraNo, eArsivSiraNo, GondericiPk, the barcode values, VarsayilanKdv and the version
 * strings. The class only carries data and has no behaviour of its own.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Info")]
    public class Info : EkleGuncelleBase
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        [StringLength(100)]
        public string Unvan { get; set; }

        [StringLength(150)]
        public string Adres { get; set; }

        [StringLength(100)]
        public string Il { get; set; }

        [StringLength(100)]
        public string Ilce { get; set; }

        [StringLength(15)]
        public string Telefon { get; set; }

        [StringLength(70)]
        public string Vd { get; set; }

        [StringLength(11)]
        public string Vn { get; set; }

        [StringLength(50)]
        public string KullaniciAdi { get; set; }

        [StringLength(50)]
        public string Sifre { get; set; }

        [StringLength(4)]
        public string KasaNo { get; set; }

        /// <summary>
        /// Veri and Dil carry no StringLength, so no length cap is declared for them.
        /// </summary>
        public String Veri { get; set; }

        public String Dil { get; set; }

        /// <summary>
        /// Nullable and capped at three characters, the same as eArsivSiraNo below.
        /// </summary>
        [StringLength(3)]
        public string? eFaturaSiraNo { get; set; }

        [StringLength(3)]
        public string? eArsivSiraNo { get; set; }

        [StringLength(100)]
        public string? GondericiPk { get; set; }


        /// <summary>
        /// These settings are nullable and have no declared length limit.
        /// </summary>
        public string? BarkodTuru { get; set; }
        public string? BarkodBaslangic { get; set; }
        public decimal? VarsayilanKdv { get; set; }
        public string? UygVersiyon { get; set; }
        public string? ApiVersiyon { get; set; }

    }
}
