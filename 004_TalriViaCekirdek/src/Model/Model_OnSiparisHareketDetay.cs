/*
 * Maps an OnSiparisHareketDetay row: a Tutar, an optional Ozellik and an optional BirimId attached
 * to one OnSiparisHareketId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model

{
   
    [Table("OnSiparisHareketDetay")]

    public class Model_OnSiparisHareketDetay
    {
        public Guid Id { get; set; }
        public Guid OnSiparisHareketId { get; set; }
        public Guid?  BirimId { get; set; }
        public decimal Tutar { get; set; }

        public string? Ozellik { get; set; }
    }

}
