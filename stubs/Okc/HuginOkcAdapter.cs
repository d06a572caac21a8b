// Stand-in for the Hugin fiscal-register adapter, which drives the register through its maker's
// library. No device is driven and nothing is printed: the receipt state is kept by OkcKasa. The
// document is a HuginJson whose jSONDocument is {"items":[JSONItem...]}.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TalriVia.OKC.HuginDTO;

namespace TalriVia.OKC
{
    public class HuginOkcAdapter : OkcKasa
    {
        public HuginOkcAdapter(OkcAyarlari ayar) : base(ayar) { }

        protected override decimal BelgeToplami(string json)
        {
            var belge = JsonConvert.DeserializeObject<HuginJson>(json ?? "");
            var icerik = JsonConvert.DeserializeAnonymousType(belge?.jSONDocument ?? "{}", new { items = new List<JSONItem>() });
            decimal toplam = 0;
            foreach (var kalem in icerik?.items ?? new List<JSONItem>())
            {
                toplam += Math.Round(kalem.Quantity * kalem.Price, 2, MidpointRounding.AwayFromZero);
                if (kalem.Adj != null)
                    toplam += kalem.Adj.Type == OKC.AdjustmentType.DiscountAmount ? -kalem.Adj.Amount : kalem.Adj.Amount;
            }
            return toplam;
        }
    }
}
