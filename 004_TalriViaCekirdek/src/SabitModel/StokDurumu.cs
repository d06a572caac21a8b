/*
 * Holds stock figures for one UrunId: a unit name, a double Carpan, and decimal ToplamGiren and
 * ToplamCikan totals.
 */
namespace TalriVia.Cekirdek.SabitModel
{
    public class StokDurumu
    {
        public int UrunId { get; set; }
        public string BirimAdi { get; set; }
        public double Carpan { get; set; }
        public decimal ToplamGiren { get; set; }
        public decimal ToplamCikan { get; set; }
    }
}
