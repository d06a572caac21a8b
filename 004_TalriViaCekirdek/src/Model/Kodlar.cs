/*
 * Maps the Kodlar table: an identity-generated integer Id, Kodu limited to 10 characters and Adi
 * limited to 60, with no logic of its own.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Kodlar")]
    public class Kodlar: EkleGuncelleBase
    {

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }


        [StringLength(10)]
        public string Kodu { get; set; }

        [StringLength(60)]
        public string Adi { get; set; }

      

    }
}
