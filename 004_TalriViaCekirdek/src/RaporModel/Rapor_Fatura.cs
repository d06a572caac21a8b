/*
 * Plain data carriers for invoice reporting: a start/end date pair, plus an invoice header with
 * its customer, info and balances before and after.
 */
using System;

namespace TalriVia.Cekirdek.RaporModel
{
    public class Api_IkiTarihArasi
    {
        public DateTime Baslangic_Tarihi { get; set; }
        public DateTime Bitis_Tarihi { get; set; }
    }

    public class Rapor_Fatura
    {
        public Model.Model_FaturaBaslik Veris { get; set; }
        public Model.Musteri Musteri { get; set; }
        /// <summary>
        /// Balances are stored as given; nothing here derives them from the invoice.
        /// </summary>
        public decimal OncekiBakiye { get; set; }
        public decimal SonrakiBakiye { get; set; }
        public Model.Info Infos { get; set; }

    }
}
