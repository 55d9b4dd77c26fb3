/*
 * Carries an order with its items and options, plus the payment provider's raw response, to
 * PaymemtEvent subscribers; the response is typed as object, so handlers must cast it.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.Classes
{
    public class PaymentEventArgs : EventArgs
    {
        public belvirio_OrderSelectByIdResult BelvirioOrder { get; set; }
        public List<belvirio_OrderItemsSelectByOrderIdResult> BelvirioOrderItems { get; set; }
        public List<belvirio_OrderOptionsSelectByOrderIdResult> BelvirioOrderOptions { get; set; }
        public object MerchantFullResponse { get; set; }
    }
}
