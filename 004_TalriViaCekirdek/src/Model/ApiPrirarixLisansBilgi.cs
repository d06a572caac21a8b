/*
 * Plain record with a Guid Id, an optional Tarih, and Bilgi and Durum strings.
 */
namespace TalriVia.Cekirdek.Model
{
    public class ApiPrirarixLisansBilgi
    {
        public Guid Id { get; set; }
        public DateTime? Tarih { get; set; }
        public string Bilgi { get; set; }
        public string Durum { get; set; }
    }
}
