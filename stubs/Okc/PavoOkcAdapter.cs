// Stand-in for the Pavo fiscal-register adapter, which drives the register through its maker's
// library. No device is driven and nothing is printed: the receipt state is kept by OkcKasa. The
// document is a JsonSaleItems; an invoice is started with an empty one.
using System.Linq;
using Newtonsoft.Json;

namespace TalriVia.OKC
{
    public class PavoOkcAdapter : OkcKasa
    {
        public PavoOkcAdapter(OkcAyarlari ayar) : base(ayar) { }

        protected override decimal BelgeToplami(string json) =>
            JsonConvert.DeserializeObject<JsonSaleItems>(json ?? "")?.SaleItems?.Sum(s => s.TotalPriceAmount) ?? 0;
    }
}
