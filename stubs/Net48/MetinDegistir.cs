// Stand-in for string.Replace(string, string, StringComparison) (.NET Core 2.0+), which net48
// lacks; compiled into the terminal. Replaces every occurrence found under the given comparison.
using System.Text;

namespace System
{
    internal static class MetinDegistirUzantisi
    {
        public static string Replace(this string metin, string eski, string? yeni, StringComparison karsilastirma)
        {
            if (string.IsNullOrEmpty(eski)) throw new ArgumentException("The string to replace is empty.", nameof(eski));
            var sonuc = new StringBuilder();
            int bas = 0, bulunan;
            while ((bulunan = metin.IndexOf(eski, bas, karsilastirma)) >= 0)
            {
                sonuc.Append(metin, bas, bulunan - bas).Append(yeni);
                bas = bulunan + eski.Length;
            }
            return sonuc.Append(metin, bas, metin.Length - bas).ToString();
        }
    }
}
