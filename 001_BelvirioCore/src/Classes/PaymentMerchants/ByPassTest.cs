/*
 * Test merchant that settles an order without an external gateway. It acts only when the query
 * string names ByPassTest and a merchant record of that name exists. That record's username
 * decides the outcome: OK in any letter case marks the order paid, and anything else marks it
 * failed. The order status is then updated, the user's basket emptied, the payment event raised
 * and the parent window redirected to checkout complete. With any other merchant name, or no
 * record, nothing is written to the response.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.Classes.PaymentMerchants
{
   public class ByPassTest : IPaymentMerchant
    {
        public void Pay(HttpContext context)
        {
            context.Response.ContentType = "text/html";

            var invoiceId = long.Parse(context.Request.QueryString["invoiceId"]);
            var urlBuilder = Helper.SiteUrl;
            if (Helper.Settings.CheckoutUrlIsSsl)
            {
               urlBuilder = urlBuilder.Replace("http://", "https://");
            }

            // The comparison ignores case, so merchantName=BYPASSTEST also passes. A missing
            // parameter skips the whole branch.
            if (context.Request.QueryString["merchantName"] != null && context.Request.QueryString["merchantName"].ToLower() == "bypasstest")
            {               
                var merchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("ByPassTest");

                if (merchant != null)
                {
                    PaymentStatuses status;

                    // The stored username works as the switch. For example "ok" gives
                    // PaymentComplete and "declined" gives PaymentError.
                    if (merchant.MerchantUsername.ToUpper() == "OK")
                    {
                        status = PaymentStatuses.PaymentComplete;
                    }
                    else
                    {
                        status = PaymentStatuses.PaymentError;
                    }

                    // The status update returns the owning user's id, and that id is then used to
                    // clear the user's basket.
                    var dbReturnedUserId = Helper.Data.belvirio_OrderUpdateStatus(invoiceId, (int)status, "ByPassTest-" + "test-payment-ref", status.ToString()).SingleOrDefault();
                    Helper.Data.belvirio_ECommerceBaskets_DeleteByUserId((long)dbReturnedUserId.UsersId);

                     // The event is raised after the status update, so the order it reloads
                     // already carries the new status.
                     BelvirioEvents.Instance.OnPaymemtEvent(this, new PaymentEventArgs()
                        {
                           MerchantFullResponse = "Payment Test ByPass",
                           BelvirioOrder = Helper.Data.belvirio_OrderSelectById(invoiceId, 0),
                           BelvirioOrderItems = Helper.Data.belvirio_OrderItemsSelectByOrderId(invoiceId).ToList(),
                           BelvirioOrderOptions = Helper.Data.belvirio_OrderOptionsSelectByOrderId(invoiceId).ToList()
                        });

                   var builder = new StringBuilder();
                   builder.AppendLine(string.Format("<script>window.parent.location = '{0}{1}?complete={2}';</script>", urlBuilder, Helper.Settings.CheckoutCompleteUrl, Helper.EncryptUrlString(invoiceId.ToString())));

                   context.Response.Write(builder.ToString());
                }
                
            }
        }

        public void Response(HttpContext context) { }
    }
}
