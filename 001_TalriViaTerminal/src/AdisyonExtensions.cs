/*
 * Computes an Adisyon's total over lines whose Iptal is 0, rebuilding each line from a unit price
 * rounded to two decimals, then subtracting its percentage discount, with OkcMatematik rounding at
 * each step.
 */
using TalriVia.Cekirdek.Model;
using System.Windows;
using System.Windows.Controls;
using Form = System.Windows.Forms.Form;

namespace TalriVia.Terminal;

public static class AdisyonExtensions
{
    public static decimal OkcToplamHesapla(this Adisyon adisyon)
    {
        var toplam = 0m;
        foreach (Hareket item in adisyon.Harekets.Where(s => s.Iptal.Equals((short)0)))
        {
            // Example: IndirimsizToplam 10.00 and Miktar 3 give unit 3.33 and b1 9.99; a quantity
            // of 0 gives 0, because OkcBolum returns 0.
            decimal b1 = OkcMatematik.OkcCarpim(OkcMatematik.OkcBolum(item.IndirimsizToplam, item.Miktar), item.Miktar);
            decimal b2 = OkcMatematik.OkcCarpim(b1, item.Indirim / 100m);

            toplam += b1 - b2;
        }

        return OkcMatematik.OkcOndalik(toplam);
    }
}
