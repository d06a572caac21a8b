/*
 * Bundles a company info record, a customer and a list of customer movement rows for an account
 * statement report.
 */
using TalriVia.Cekirdek.Model;
using System.Collections.Generic;

namespace TalriVia.Cekirdek.RaporModel
{
    public class Rapor_HesapEkstresi
    {
        public Info Firma { get; set; }
        public Musteri Musteris { get; set; }
        public List<View_MusteriHareket> Veris { get; set; }
    }
}
