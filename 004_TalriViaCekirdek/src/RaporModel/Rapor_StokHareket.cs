/*
 * Declares an internal report class with no members, visible only inside its assembly.
 */
namespace TalriVia.Cekirdek.RaporModel
{
    internal class Rapor_StokHareket
    {
    }
}
