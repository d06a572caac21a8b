/*
 * Bundles a list of Urunler entities with one boolean flag, TumUrunleriSil.
 */
using TalriVia.Cekirdek.Model;
using System.Collections.Generic;

namespace TalriVia.Cekirdek.SabitModel
{
    public class Api_UrunGuncelleRequest
    {
        public List<Urunler> Urunler { get; set; }
        public bool TumUrunleriSil { get; set; }
    }

}
