/*
 * Plain row of a Guid Id, optional strings and the decimals Alacak, Borc and Bakiye. The schema
 * namespace is imported but no attribute is applied. Bakiye is held as given and is not computed
 * from the other two.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace TalriVia.Cekirdek.Model
{
    public class View_Musteri
    {
        public System.Guid Id { get; set; }
        public string? Kodu { get; set; }
        public string? Adi { get; set; }
        public string? Telefon { get; set; }
        public string? Telefonlar { get; set; }
        public string? Adres { get; set; }
        public decimal Alacak { get; set; }
        public decimal Borc { get; set; }
        public decimal Bakiye { get; set; }
        public short Durum { get; set; }
        public short Turu { get; set; }
    }
}
