/*
 * Holds two strings, Kodu and Adi, both null until assigned; the empty constructor sets nothing.
 */
namespace TalriVia.Cekirdek.Model
{
    public class ComboBoxDil
    {
        public string Kodu { get; set; }
        public string Adi { get; set; }

        public ComboBoxDil()
        {

        }
    }
}
