/*
 * Maps the Vardiya table: a KullaniciId with a start date, a nullable end date, a
 * JsonParaBirimleri string and an optional KasaAcilisTutari.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Vardiya")]
    public class Model_Vardiya
    {
        public int Id { get; set; }
        public int KullaniciId { get; set; }
        public DateTime VardiyaBaslangicTarihi { get; set; }
        public DateTime? VardiyaBitisTarihi { get; set; }
        public String? JsonParaBirimleri { get; set; }
        public decimal? KasaAcilisTutari { get; set; }
    }
}
