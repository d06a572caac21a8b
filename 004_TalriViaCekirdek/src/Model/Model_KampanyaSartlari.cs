/*
 * Maps one condition row of a Model_Kampanya. It holds Turu, the Model_KampanyaUrunleri it covers,
 * and optional discount amount, minimum and percentage values, all nullable.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("KampanyaSartlari")]
    public class Model_KampanyaSartlari
    {
        public int Id { get; set; }
        public int KampanyaId { get; set; }
        public short Turu { get; set; }
        public virtual List<Model_KampanyaUrunleri> KampanyaUrunleri { get; set; }
        public decimal? IndirimTutari { get; set; }
        public int? MinimumMiktar { get; set; } 
        public int? MinimumTutar { get; set; }
        public decimal? YuzdeIndirim { get; set; } 
        /// <summary>
        /// ForeignKey binds the Kampanya navigation to the KampanyaId column declared above.
        /// </summary>
        [ForeignKey("KampanyaId")]
        public virtual Model_Kampanya Kampanya { get; set; } 
    }
}
