/*
 * Maps the Kampanya table. It holds a date range, an optional Aciklama and MusteriId, and the
 * Sartlari list of Model_KampanyaSartlari rows, which point back through KampanyaId.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Kampanya")]
    public class Model_Kampanya: EkleGuncelleBase
    {
        public int Id { get; set; }
        public string? Adi { get; set; }
        public DateTime BaslangicTarihi { get; set; }
        public DateTime BitisTarihi { get; set; }
        public List<Model_KampanyaSartlari?> Sartlari { get; set; }
        /// <summary>
        /// MusteriAdi is NotMapped and exists only in memory, while MusteriId is the stored value.
        /// </summary>
        [NotMapped]
        public string MusteriAdi { get; set; }
        public Guid? MusteriId { get; set; }
        public string? Aciklama { get; set; }
    }
}
