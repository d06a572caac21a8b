/*
 * Maps the Urunler table, deriving from EkleGuncelleBase, with a Guid key and string columns
 * capped by StringLength. Urun_Birim, Urun_Ozellik and Urun_MenuGrubu rows hang off it as
 * ObservableCollection properties. Only Birimler is required, so a new instance must be given a
 * collection, even an empty one, while Ozellik and MenuGrups may stay null.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TalriVia.Cekirdek.SabitModel;

namespace TalriVia.Cekirdek.Model
{
    [Table("Urunler")]
    public class Urunler : EkleGuncelleBase
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(100)]
        public required string UrunAdi { get; set; }
        [Column(TypeName = "decimal(18,8)")]
        public decimal AlisFiyati { get; set; }
        [StringLength(60)]
        public string? Kategori { get; set; }
        [StringLength(60)]
        public string? KisayolKodu { get; set; }
        [StringLength(60)]
        public string? YaziciKodu { get; set; }
        /// <summary>
        /// decimal(6,2) caps Kdv at 9999.99.
        /// </summary>
        [Column(TypeName = "decimal(6,2)")]
        public decimal Kdv { get; set; }
        public required ObservableCollection<Urun_Birim> Birimler { get; set; }
        public ObservableCollection<Urun_Ozellik>? Ozellik { get; set; }
        public ObservableCollection<Urun_MenuGrubu>? MenuGrups { get; set; }
        public byte[]? Resim { get; set; }
        public short Durum { get; set; }
        public short UrunTuru { get; set; }
        public int DovizId { get; set; }
        [NotMapped]
        public string? Kultur { get; set; }
        public DateTime? GuncellemeTarihi { get; set; }
    }
}
