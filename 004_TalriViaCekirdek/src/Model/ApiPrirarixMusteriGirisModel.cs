/*
 * Holds Email, Password and a BeniHatirla flag, which defaults to false.
 */
namespace TalriVia.Cekirdek.Model
{
    public class ApiPrirarixMusteriGirisModel
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public bool BeniHatirla { get; set; } = false;
    }
}
