/*
 * Maps the Urun_MenuGrubuUrunler table. Each row has its own Guid key, a Urun_MenuGrubuId and a
 * BirimId Guid, and Miktar, EkFiyat and DovizId values. Kultur is not stored.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Urun_MenuGrubuUrunler")]
    public class Urun_MenuGrubuUrunler
    {
        [Key]
        public Guid Id { get; set; }
        public Guid Urun_MenuGrubuId { get; set; }
        public Guid BirimId { get; set; }
        public string? UrunAdi { get; set; }
        public int Miktar { get; set; }
        public decimal EkFiyat { get; set; }
        public int DovizId { get; set; }
        [NotMapped]
        public string? Kultur { get; set; }
    }
}
