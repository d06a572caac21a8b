/*
 * Declares an empty internal class with no members, visible only inside this assembly.
 */
namespace TalriVia.Cekirdek.Model
{
    internal class Web_Urunler
    {
    }
}
