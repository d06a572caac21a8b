/*
 * The outer class only nests two types. HazirBarkodResponse wraps one Data item with a success
 * flag, an integer status code and a list of error messages. HazirBarkod holds that item's Guid,
 * barcode, name, category, decimal Kdv and Fiyat, and an integer Status.
 */
using System;
using System.Collections.Generic;

namespace TalriVia.Cekirdek.SabitModel
{
    public class Api_HazirBarkod
    {
        public class HazirBarkodResponse
        {
            public HazirBarkod Data { get; set; }
            public List<string> ErrorMessages { get; set; }
            public bool IsSuccessful { get; set; }
            public int StatusCode { get; set; }
        }

        // İç içe class → Data’nın kendi class’ı
        public class HazirBarkod
        {
            public Guid Id { get; set; }
            public string Barkod { get; set; }
            public string Adi { get; set; }
            public string Kategori { get; set; }
            public decimal Kdv { get; set; }
            public decimal Fiyat { get; set; }
            public int Status { get; set; }
        }
    }

}
