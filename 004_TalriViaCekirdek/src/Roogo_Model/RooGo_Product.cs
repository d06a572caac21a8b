/*
 * Models an ordered product with localized names, option categories, display info and a note.
 * Setting price, count or optionPrice calls Hesapla, which recomputes four derived totals from the
 * current values of all three. Each setter recomputes, so whichever of the three is assigned last,
 * the totals then match every current value. This holds when a deserializer assigns them one by
 * one. Until then, the totals use the defaults for any input not yet set (zero).
 */
using System.Collections.Generic;
using System.Dynamic;

namespace TalriVia.Cekirdek.Roogo_Model
{
    public class RooGo_Product
    {
        public string product { get; set; }
        public RooGo_Name name { get; set; }

        private double _price;
        public double price
        {
            get { return _price; }
            set
            {
                _price = value;
                // Recomputes right after storing, so the derived totals follow every change to
                // price.
                Hesapla();
            }
        }
        private int _count;
        public int count
        {
            get { return _count; }
            set
            {
                _count = value;
                Hesapla();
            }
        }
        private double _optionprice;
        public double optionPrice
        {
            get { return _optionprice; }
            set
            {
                _optionprice = value;
                Hesapla();
            }
        }
        /// <summary>
        /// These four have public setters. A value written here directly is overwritten the next
        /// time price, count or optionPrice is set.
        /// </summary>
        public double priceWithOption { get; set; }
        public double totalPrice { get; set; }
        public double totalOptionPrice { get; set; }
        public double totalPriceWithOption { get; set; }
        public List<RooGo_OptionCategory> optionCategories { get; set; }
        public RooGo_DisplayInfo displayInfo { get; set; }
        public string note { get; set; }

        /// <summary>
        /// Example: price 10, optionPrice 2.5 and count 3 give priceWithOption 12.5, totalPrice 30,
        /// totalOptionPrice 7.5 and totalPriceWithOption 37.5.
        /// </summary>
        private void Hesapla()
        {
            try
            {
                priceWithOption = price + optionPrice;
                totalPrice = price * count;
                totalOptionPrice = optionPrice * count;
                // Adds the two totals from the lines above, so those lines must run before this
                // one.
                totalPriceWithOption = totalPrice + totalOptionPrice;
            }
            catch
            {
            }
        }
    }

  



    public class RooGo_Name
    {
        public string tr { get; set; }
        public string en { get; set; }
    }

    public class RooGo_OptionCategory
    {
        public string optionCategory { get; set; }
        public RooGo_Name name { get; set; }
        public List<RooGo_Option> options { get; set; }
    }

    public class RooGo_Option
    {
        public string option { get; set; }
        public RooGo_Name name { get; set; }
        public double price { get; set; }
    }

    public class RooGo_DisplayInfo
    {
        public RooGo_Title title { get; set; }
        public List<string> options { get; set; }
    }

    public class RooGo_Title
    {
        public string tr { get; set; }
        public string en { get; set; }
    }
    public class RooGo_PaymentMethodText
    {
        public string en { get; set; }
        public string tr { get; set; }
    }
}
