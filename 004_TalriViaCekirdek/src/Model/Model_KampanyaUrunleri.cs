/*
 * Links a product UrunId to one Model_KampanyaSartlari row through KampanyaSartlariId.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("KampanyaUrunleri")]
    public class Model_KampanyaUrunleri
    {
        public int Id { get; set; }
        public int KampanyaSartlariId { get; set; }
        public Guid UrunId { get; set; }
        /// <summary>
        /// UrunAdi and Fiyat are NotMapped, so they exist only on in-memory instances and are not
        /// stored.
        /// </summary>
        [NotMapped]
        public string UrunAdi { get; set; }

        [NotMapped]
        public decimal? Fiyat { get; set; }

        [ForeignKey("KampanyaSartlariId")]
        public virtual Model_KampanyaSartlari KampanyaSartlari { get; set; } 
    }
}
