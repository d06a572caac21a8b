/*
 * Maps the OnSiparis table: a header tied to an AdisyonId, together with its
 * Model_OnSiparisHareket lines.
 */
using TalriVia.Cekirdek.SabitModel;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model

{
   
    [Table("OnSiparis")]

    public class Model_OnSiparis: EkleGuncelleBase
    {
        public Guid Id { get; set; }
        public int SiparisNo { get; set; }
        public Guid AdisyonId { get; set; }
        public DateTime Tarih { get; set; }

        /// <summary>
        /// Initialised to an empty collection, so new instances can add lines without a null check
        /// unless a caller assigns null.
        /// </summary>
        public ObservableCollection<Model_OnSiparisHareket> Hareketler { get; set; } = new ObservableCollection<Model_OnSiparisHareket>();
        public string SiparisNotu { get; set; }
        public string SiparisAdi { get; set; }
    }

}
