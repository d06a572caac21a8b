using System;

namespace TalriVia.OKC
{
    /// <summary>ÖKC bağlantı ayarları (terminal ayarlarından aktarılır).</summary>
    public class OkcAyarlari
    {
        public string OKC_Seri { get; set; }
        public string OKC_Modeli { get; set; }
        public decimal FisLimiti { get; set; }
        public bool OKC_Aktif { get; set; }
        public string OKC_BaglantiId { get; set; }
        public string OKC_BaglantiTipi { get; set; }
        public string OKC_SicilNo { get; set; }
    }

    public static class OkcFactory
    {
        /// <summary>
        /// Modeli adında "Pavo" geçen cihazlar Pavo, diğer bütün modeller Hugin denetleyicisiyle
        /// sürülür.
        /// </summary>
        public static IOkcController Create(OkcAyarlari ayar)
        {
            if ((ayar.OKC_Modeli ?? "").IndexOf("Pavo", StringComparison.OrdinalIgnoreCase) >= 0)
                return new PavoOkcAdapter(ayar);
            return new HuginOkcAdapter(ayar);
        }
    }
}
