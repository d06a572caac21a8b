/*
 * Maps one OnSiparisHareket line under an OnSiparisId, with its own nested
 * Model_OnSiparisHareketDetay items.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model

{
   
    [Table("OnSiparisHareket")]

    public class Model_OnSiparisHareket
    {
        public Guid Id { get; set; }
        public Guid OnSiparisId { get; set; }
        /// <summary>
        /// Not initialised here, so this stays null until assigned.
        /// </summary>
        public ObservableCollection<Model_OnSiparisHareketDetay> Hareketler { get; set; }
        public Guid BirimId { get; set; }
        public Guid UrunId { get; set; }
        public decimal Miktar { get; set; }
        public decimal Kdv { get; set; }
        public decimal Fiyat { get; set; }
        /// <summary>
        /// Read-only and unrounded: Miktar 3 × Fiyat 12.50 gives 37.50.
        /// </summary>
        public decimal Tutar
        {
            get { return Miktar * Fiyat; }
        }
        public string UrunAdi { get; set; }

    }

}
