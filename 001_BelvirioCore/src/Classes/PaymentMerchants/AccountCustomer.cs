/*
 * Settles an order "on account" without calling any payment gateway. It reads the invoice id from
 * the query string and loads the order. It raises the shared payment event with the order, its
 * items and its options, and empties the buyer's basket. It then writes a script that sends the
 * parent window to the checkout-complete page with the encrypted invoice id. No order status is
 * changed here, and Response does nothing.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.Classes.PaymentMerchants
{
   public class AccountCustomer : IPaymentMerchant
    {
        public void Pay(HttpContext context)
        {
            context.Response.ContentType = "text/html";

            // long.Parse throws if invoiceId is missing or not numeric, and nothing in this method
            // catches it.
            var invoiceId = long.Parse(context.Request.QueryString["invoiceId"]);
            var order = Helper.Data.belvirio_OrderSelectById(invoiceId, 0);
            var urlBuilder = Helper.SiteUrl;
            // Under SSL checkout the site URL is switched to https, so the redirect below keeps
            // the secure scheme.
            if (Helper.Settings.CheckoutUrlIsSsl)
            {
               urlBuilder = urlBuilder.Replace("http://", "https://");
            }

            BelvirioEvents.Instance.OnPaymemtEvent(this, new PaymentEventArgs()
               {
                  MerchantFullResponse = "PaymentOnAccount",
                  BelvirioOrder = Helper.Data.belvirio_OrderSelectById(invoiceId, 0),
                  BelvirioOrderItems = Helper.Data.belvirio_OrderItemsSelectByOrderId(invoiceId).ToList(),
                  BelvirioOrderOptions = Helper.Data.belvirio_OrderOptionsSelectByOrderId(invoiceId).ToList()
               });
            Helper.Data.belvirio_ECommerceBaskets_DeleteByUserId(order.UserId);

            var builder = new StringBuilder();

            // The script moves the parent window rather than the current one, which suits a
            // response shown inside a frame.
            builder.AppendLine(string.Format("<script>window.parent.location = '{0}{1}?complete={2}';</script>", urlBuilder, Helper.Settings.CheckoutCompleteUrl, Helper.EncryptUrlString(invoiceId.ToString())));

            context.Response.Write(builder.ToString());
        }

        public void Response(HttpContext context) { }
    }
}
