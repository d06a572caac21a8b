/*
 * Maps the LogKayit table with an integer Id, an Aciklama text and a KullaniciId, and does not
 * derive from EkleGuncelleBase.
 */
using TalriVia.Cekirdek.SabitModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model;

[Table("LogKayit")]
public class LogKayit
{
    public int Id { get; set; }
    public string Aciklama { get; set; }
    public int KullaniciId { get; set; }
}
