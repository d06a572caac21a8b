/*
 * Holds one food order as plain get/set properties: the client, its product list, a note and
 * door-delivery flags, a double total and checkout time, with delivery type and payment method as
 * integer codes beside a payment-text object.
 */
using System;
using System.Collections.Generic;

namespace TalriVia.Cekirdek.Roogo_Model
{
    public class RooGo_FoodOrder
    {
        public string id { get; set; }
        public bool isScheduled { get; set; }
        public RooGo_Client client { get; set; }
        public List<RooGo_Product> products { get; set; }
        public string clientNote { get; set; }
        public bool doNotKnock { get; set; }
        public bool dropOffAtDoor { get; set; }
        public double totalPrice { get; set; }
        public DateTime checkoutDate { get; set; }
        public int deliveryType { get; set; }
        public bool isEcoFriendly { get; set; }
        public int paymentMethod { get; set; }
        public RooGo_PaymentMethodText paymentMethodText { get; set; }
    }
}
