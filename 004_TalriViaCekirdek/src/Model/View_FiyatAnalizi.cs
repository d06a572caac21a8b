/*
 * Plain unannotated row of a Guid UrunId, a date, decimal amounts and a Giris flag. Adi is
 * initialised, so it reads as non-null until null is assigned.
 */
namespace TalriVia.Cekirdek.Model
{
    public class View_FiyatAnalizi
    {
        public System.Guid UrunId { get; set; }
        public System.DateTime Tarih { get; set; }
        public string Adi { get; set; } = "";
        public decimal Miktar { get; set; }
        public decimal OzellikTutari { get; set; }
        public decimal Indirim { get; set; }
        public decimal Fiyat { get; set; }
        public decimal Tutar { get; set; }
        public bool Giris { get; set; }
    }
}
