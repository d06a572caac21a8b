/*
 * Carries a Telefon value and its Tipi, both plain strings.
 */
namespace TalriVia.Cekirdek.Model
{
    public class ArayanNumaraDto
    {
        public string Telefon { get; set; }
        public string Tipi { get; set; }
    }
}
