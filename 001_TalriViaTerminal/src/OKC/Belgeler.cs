/*
 * These are the data shapes for fiscal-register documents: the Hugin types (HuginJson, JSONItem,
 * Adjustment) and the Pavo types (JsonSaleItems, SaleItem, PriceEffect). They hold no logic. With
 * default serialization their property names are the JSON keys, so renaming a property changes the
 * key that is sent.
 */
using System;
using System.Collections.Generic;

// ÖKC'ye gönderilen belge içerikleri (OkcIslemServisi doldurur, JSON olarak gider).
namespace TalriVia.OKC.HuginDTO
{
    /// <summary>Hugin belgesi: jSONDocument = {"items":[JSONItem...]}; fatura için tipi 3.</summary>
    public class HuginJson
    {
        /// <summary>
        /// This holds the items already serialized to text, so the item list travels as a JSON
        /// string nested inside the outer document.
        /// </summary>
        public string jSONDocument { get; set; }
        public string faturano { get; set; }
        public DateTime tarih { get; set; }
        public int tipi { get; set; }
        public string tckn_vkn { get; set; }
    }

    public class JSONItem
    {
        public int Id { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public string Name { get; set; }
        /// <summary>KDV departmanı: 1 %0, 2 %1, 3 %10, 4 %20</summary>
        public int DeptId { get; set; }
        public int Status { get; set; }
        public Adjustment Adj { get; set; }
        public string Barcode { get; set; }
    }

    public class Adjustment
    {
        public decimal Amount { get; set; }
        public OKC.AdjustmentType Type { get; set; }
        public string NoteLine1 { get; set; }
    }
}

namespace TalriVia.OKC
{
    /// <summary>Pavo belgesi (satış kalemleri şeması).</summary>
    public class JsonSaleItems
    {
        public List<SaleItem> SaleItems { get; set; }
    }

    public class SaleItem
    {
        public string Name { get; set; }
        public bool IsGeneric { get; set; }
        /// <summary>UN/ECE birim kodu: KGM kilogram, C62 adet</summary>
        public string UnitCode { get; set; }
        public string TaxGroupCode { get; set; }
        public decimal ItemQuantity { get; set; }
        public decimal UnitPriceAmount { get; set; }
        public decimal GrossPriceAmount { get; set; }
        public decimal TotalPriceAmount { get; set; }
        /// <summary>
        /// Here Type is a plain int, unlike Hugin's Adjustment, which uses OKC.AdjustmentType.
        /// </summary>
        public PriceEffect PriceEffect { get; set; }
        public string ReservedText { get; set; }
    }

    public class PriceEffect
    {
        public int Type { get; set; }
        public decimal Rate { get; set; }
        public decimal Amount { get; set; }
    }
}
