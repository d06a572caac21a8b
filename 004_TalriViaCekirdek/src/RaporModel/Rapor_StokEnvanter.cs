/*
 * Bundles a company info record, the product rows and a date for a stock inventory report.
 */
using TalriVia.Cekirdek.Model;
using System;
using System.Collections.Generic;

namespace TalriVia.Cekirdek.RaporModel
{
    public class Rapor_StokEnvanter
    {
        public Info Info { get; set; }

        /// <summary>
        /// Starts empty, so rows can be added without a null check.
        /// </summary>
        public List<View_Urunler> Urunler { get; set; } = new List<View_Urunler>();

        /// <summary>
        /// Defaults to local time at construction unless it is overwritten.
        /// </summary>
        public DateTime Tarih { get; set; } = DateTime.Now;
    }
}
