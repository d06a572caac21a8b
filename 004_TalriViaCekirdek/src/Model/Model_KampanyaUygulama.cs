/*
 * Maps the KampanyaUygulama table. Each row records an IndirimTutari applied from one
 * Model_Kampanya to one Adisyon, and ForeignKey attributes tie the KampanyaId and AdisyonId
 * columns to their navigation properties.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("KampanyaUygulama")]
    public class Model_KampanyaUygulama:EkleGuncelleBase
    {
        public int Id { get; set; }
        public int KampanyaId { get; set; }
        public Guid AdisyonId { get; set; }
        public decimal IndirimTutari { get; set; }
        public string? Aciklama { get; set; }

        [ForeignKey("KampanyaId")]
        public virtual Model_Kampanya Kampanya { get; set; }

        [ForeignKey("AdisyonId")]
        public virtual Adisyon Adisyons { get; set; }
    }
}
