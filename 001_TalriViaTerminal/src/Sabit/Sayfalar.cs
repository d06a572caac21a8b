namespace TalriVia.Cekirdek.Sabit
{
    /// <summary>
    /// The screen a bill belongs to (Adisyon.Sayfa).
    /// </summary>
    public enum Sayfalar : short
    {
        Pesin = 1,
        Paket = 2,
        Masa = 3
    }
}
