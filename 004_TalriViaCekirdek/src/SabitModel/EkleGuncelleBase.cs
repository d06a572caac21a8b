/*
 * Holds two DateTime stamps, Olusturma and Guncelleme, for types deriving from it.
 */
using System;

namespace TalriVia.Cekirdek.SabitModel
{
    public class EkleGuncelleBase
    {
        public DateTime Olusturma { get; set; }
        public DateTime Guncelleme { get; set; }

    }
}
