/*
 * Plain pair of a nullable MusteriId and a nullable Bakiye.
 */
namespace TalriVia.Cekirdek.Model
{
    public class View_MusteriTarihBakiyesi
    {
        public Guid? MusteriId { get; set; }
        public decimal? Bakiye { get; set; }
    }
}
