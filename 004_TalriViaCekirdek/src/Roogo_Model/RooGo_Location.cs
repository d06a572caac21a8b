/*
 * Describes an order's client as plain data: an id, a name and a phone, a nested delivery address
 * whose fields are all strings, and a location. No member has logic or checks, so any value,
 * including null, passes through as given.
 */
namespace TalriVia.Cekirdek.Roogo_Model
{
    public class RooGo_Client
    {
        public string id { get; set; }
        public string name { get; set; }
        public string clientPhoneNumber { get; set; }

        // JSON'daki obje alanları class olarak modelleniyor
        public RooGo_DeliveryAddress deliveryAddress { get; set; }
        public RooGo_Location location { get; set; }
    }

    public class RooGo_DeliveryAddress
    {
        public string id { get; set; }
        public string adress { get; set; }   // JSON'daki yazım: adress
        public string aptNo { get; set; }
        public string floor { get; set; }
        public string doorNo { get; set; }
        public string city { get; set; }
        public string district { get; set; }
        public string description { get; set; }
    }

    public class RooGo_Location
    {
        /// <summary>
        /// Plain doubles with no range check; an unset location reads as 0 for both.
        /// </summary>
        public double lat { get; set; }
        public double lon { get; set; }
    }
}
