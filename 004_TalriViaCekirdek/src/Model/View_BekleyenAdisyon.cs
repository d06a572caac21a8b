/*
 * Plain unannotated shape with a Guid Id, totals and counts. PaketId is nullable, so rows without
 * one carry null.
 */
namespace TalriVia.Cekirdek.Model
{
    public class View_BekleyenAdisyon
    {
        public Guid Id { get; set; }
        public DateTime Tarih { get; set; }
        public string Musteri { get; set; }
        public decimal ToplamTutar { get; set; }
        public int HareketSayisi { get; set; }
        public int OdemeSayisi { get; set; }
        public Guid? PaketId { get; set; }
    }
}
