namespace TalriVia.Terminal;

/// <summary>
/// OKC sistemi için tutarlı kesin matematik işlemleri sağlayan yardımcı sınıf
/// </summary>
public static class OkcMatematik
{
    /// <summary>
    /// OKC hesaplamalarında yuvarlama için özel yuvarlama metodu.
    /// "Midpoint Away From Zero" (Uzaktan Ortaya Yuvarlama) stratejisi kullanır.
    /// </summary>
    /// <param name="value">Yuvarlanacak değer</param>
    /// <param name="hane">Ondalık hane sayısı (varsayılan: 2)</param>
    /// <returns>Yuvarlanmış değer</returns>
    public static decimal OkcOndalik(this decimal value, int hane = 2)
    {
        return Math.Round(value, hane, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// The double goes through a decimal cast before rounding, so the binary fraction is rounded as
    /// decimal, not as double.
    /// </summary>
    public static decimal OkcOndalik(this double value, int hane = 2)
    {
        return Math.Round((decimal)value, hane, MidpointRounding.AwayFromZero);
    }

    public static decimal OkcOndalik(this float value, int hane = 2)
    {
        return Math.Round((decimal)value, hane, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// A zero divisor returns 0 instead of throwing, so a line with zero quantity adds nothing to a
    /// total.
    /// </summary>
    public static decimal OkcBolum(decimal bolunen, decimal bolen, int hane = 2)
    {
        if (bolen == 0)
        {
            return 0;
        }

        return Math.Round(bolunen / bolen, hane, MidpointRounding.AwayFromZero);
    }

    public static decimal OkcCarpim(decimal sayi1, decimal sayi2, int hane = 2)
    {
        return Math.Round(sayi1 * sayi2, hane, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Only the final sum is rounded; the items are added unrounded.
    /// </summary>
    public static decimal OkcToplam(IEnumerable<decimal> sayilar, int hane = 2)
    {
        return Math.Round(sayilar!.Sum(), hane, MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Equal when the difference is at most the tolerance, so 0.01 apart still counts as equal.
    /// </summary>
    public static bool OkcEsitMi(decimal sayi1, decimal sayi2, decimal tolerans = 0.01m)
    {
        return Math.Abs(sayi1 - sayi2) <= tolerans;
    }
}
