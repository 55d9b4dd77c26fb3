/*
 * Carries the delivery option's cost row, the basket and the option name to CalculateShippingEvent
 * handlers.
 */
using System;
using System.Linq.Expressions;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.Classes
{
    public class CalculateShippingEventArgs : EventArgs
    {
        public belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult Delivery { get; set; }
        public ShopBasket.Basket Basket { get; set; }
        public string DeliveryOptionName { get; set; }
    }
}
