/*
 * Maps the Urun_MenuGrubu table with a Guid key and an optional UrunId. SecilebilirUrunler holds
 * Urun_MenuGrubuUrunler rows as an ObservableCollection and may be null. Kultur is NotMapped.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    [Table("Urun_MenuGrubu")]
    public class Urun_MenuGrubu
    {
        [Key]
        public Guid Id { get; set; }
        public string? Menu_Aciklama { get; set; }
        public Guid? UrunId { get; set; }
        public bool SecenekliMenu { get; set; }
        public ObservableCollection<Urun_MenuGrubuUrunler>? SecilebilirUrunler { get; set; }
        public int Miktar { get; set; }
        /// <summary>
        /// Unlike Urun_Ozellik.EkFiyat, no column type is given here.
        /// </summary>
        public decimal EkFiyat { get; set; }
        public int DovizId { get; set; }
        [NotMapped]
        public string? Kultur { get; set; }
    }
}
