/*
 * Sends a shopper to the WorldPay hosted payment page and handles the callback that comes back.
 * Pay loads the order named by the invoiceId query value and the merchant record stored under
 * "WorldPay", then writes the auto-submitting form that BuildHtml produces. BuildHtml adds a
 * signature from GetMd5HashInput when a pre-shared key is set. Response checks the posted fields
 * against the same order and merchant, stores a Cleared or Declined status, empties the basket on
 * approval and raises a payment event. The amount, currency, installation id and order id go into
 * the form and the signature and are compared again on return, so the three places must use the
 * same values.
 */
using _BelvirioCore.CmsDataServiceWcf;
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace _BelvirioCore.Classes.PaymentMerchants
{
    /// <summary>
    /// Handler for all WorldPay based operations.
    /// </summary>
    public class WorldPay : IPaymentMerchant
    {
        /// <summary>
        /// Builds the HTML form that is used to redirect the user to WorldPay for payment.
        /// </summary>
        /// <param name="context">The current HTTP context.</param>
        public void Pay(System.Web.HttpContext context)
        {
            // The content type is set before any branch, so both the error paragraphs and the
            // redirect form are served as HTML.
            context.Response.ContentType = "text/html";
            long invoiceId = long.Parse(context.Request.QueryString["invoiceId"]);

            // This order id becomes cartId in the form and the final field of the signed text.
            var order = Helper.Data.belvirio_OrderSelectById(invoiceId, 0);
            if (order == null)
            {
                context.Response.Write(string.Format("<p>Order not found: {0}</p>", invoiceId));
                return;
            }

            // The merchant row supplies MerchantUrl, MerchantUsername and MerchantPreSharedKey for
            // the form and the signature.
            var merchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("WorldPay");
            if (merchant != null)
            {
                string content = BuildHtml(order, merchant);
                context.Response.Write(content);
            }
            else
            {
                context.Response.Write("<p>Merchant account is not setup, please contact your administrator.</p>");
            }
        }

        /// <summary>
        /// Handles the response from WorldPay and processes the order and basket.
        /// </summary>
        /// <param name="context">The current HTTP context.</param>
        public void Response(System.Web.HttpContext context)
        {
            // The method does nothing unless merchantName is present. The name is lower-cased
            // before comparing, so "WorldPay" and "WORLDPAY" both match.
            if (context.Request.QueryString["merchantName"] != null && context.Request.QueryString["merchantName"].ToLower() == "worldpay")
            {
                // The query value reference is parsed as the order id that is updated below.
                long orderId = long.Parse(context.Request.QueryString["reference"]);

                var order = Helper.Data.belvirio_OrderSelectById(orderId, 0);
                if (order == null)
                    throw new Exception("Order not found");

                var merchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("WorldPay");

                // These values come from the Request indexer, which searches the query string,
                // form, cookies and server variables in turn.
                decimal amountPaid = decimal.Parse(context.Request["amount"]);
                string currency = context.Request["currency"];
                string msgType = context.Request["msgType"];
                string installation = context.Request["installation"];
                string transaction = context.Request["transaction"];

                // transStatus is Y for a payment made, C for one cancelled.
                bool paymentApproved =
                    context.Request["transStatus"] == "Y" &&
                    installation == merchant.MerchantUsername &&
                    msgType == "authResult" &&
                    amountPaid == (decimal)order.Total &&
                    transaction.Length > 0 &&
                    currency == ShopBasket.Currency;
                // The payment is Cleared only when all six checks hold. For example, with an order
                // total of 25.00, a posted amount of 25.00, the matching installation and
                // currency, msgType authResult and transStatus Y, the status is Cleared. A posted
                // amount of 24.99 gives Declined.
                PaymentStatuses paymentStatus = paymentApproved ? PaymentStatuses.Cleared : PaymentStatuses.Declined;

                // The stored reference is the transaction id with "WorldPay-" in front, so "12345"
                // becomes "WorldPay-12345". The returned row gives the UsersId used for the
                // basket.
                var results = Helper.Data.belvirio_OrderUpdateStatus(orderId, (int)paymentStatus, "WorldPay-" + transaction, msgType).SingleOrDefault();

                if (paymentApproved)
                {
                    // The basket is deleted only on approval, so a declined or cancelled shopper
                    // keeps the items.
                    Helper.Data.belvirio_ECommerceBaskets_DeleteByUserId(results.UsersId.Value);
                }

                // get the full string of the response
                NameValueCollection paramaters = new NameValueCollection(context.Request.Params);
                // Every request parameter is flattened as name:value pairs joined by semicolons,
                // such as "amount:25.00;currency:GBP", to give the event the full callback.
                string eventLogResponse = string.Join(";", Enumerable.Cast<string>(paramaters).Select(n => n + ":" + paramaters[n]));

                // raise the event
                BelvirioEvents.Instance.OnPaymemtEvent(this, new PaymentEventArgs
                {
                    MerchantFullResponse = eventLogResponse,
                    BelvirioOrder = Helper.Data.belvirio_OrderSelectById(orderId, 0),
                    BelvirioOrderItems = Helper.Data.belvirio_OrderItemsSelectByOrderId(orderId).ToList()
                });
            }
        }

        /// <summary>
        /// Builds the HTML form for WorldPay.
        /// </summary>
        /// <param name="order">The current order.</param>
        /// <param name="merchant">The current merchant.</param>
        /// <returns></returns>
        protected virtual string BuildHtml(belvirio_OrderSelectByIdResult order, belvirio_ECommerceMerchants_Select_ByMerchantNameResult merchant)
        {
            string siteUrl = Helper.SiteUrl;
            if (!string.IsNullOrEmpty(Helper.Settings.PaymentDomain))
            {
                siteUrl = Helper.Settings.PaymentDomain;
            }
            if (Helper.Settings.CheckoutUrlIsSsl)
            {
                siteUrl = siteUrl.Replace("http://", "https://");
            }
            
            // The success URL carries the encrypted order id in complete, and the cancel URL below
            // is sent as failureURL.
            string successUrl = string.Format("{0}{1}?complete={2}", siteUrl, Helper.Settings.CheckoutCompleteUrl, Helper.EncryptUrlString(order.Id.ToString()));
            string cancelUrl = siteUrl + Helper.Settings.CheckoutCompleteUrl + "?canceled=1";

            // Test mode is taken from the merchant URL containing "test" in any case. When it
            // does, a testMode field with value 100 is added to the form.
            bool isTestMode = merchant.MerchantUrl.ToLower().Contains("test");

            // The hidden fields are posted to MerchantUrl. The script submits the form as soon as
            // the page loads, and the noscript button lets the shopper submit it by hand when
            // scripts do not run. The amount field and the signature both use
            // (decimal)order.Total.
            var html =
                "<html><head><title>Redirecting...</title></head><body>\r\n" +
                string.Format("<form action=\"{0}\" method=POST>\r\n", merchant.MerchantUrl) +
                (isTestMode ? "<input type=\"hidden\" name=\"testMode\" value=\"100\">\r\n" : string.Empty) +
                string.Format("<input type=\"hidden\" name=\"instId\" value=\"{0}\" />\r\n", merchant.MerchantUsername) +
                string.Format("<input type=\"hidden\" name=\"cartId\" value=\"{0}\" />\r\n", order.Id) +
                string.Format("<input type=\"hidden\" name=\"amount\" value=\"{0}\" />\r\n", (decimal)order.Total) +
                string.Format("<input type=\"hidden\" name=\"currency\" value=\"{0}\" />\r\n", ShopBasket.Currency) +
                string.Format("<input type=\"hidden\" name=\"name\" value=\"{0} {1}\" />\r\n", order.BilFirstName, order.BilSurname) +
                string.Format("<input type=\"hidden\" name=\"address1\" value=\"{0}\" />\r\n", order.BilAddressLineOne) +
                string.Format("<input type=\"hidden\" name=\"address2\" value=\"{0}\" />\r\n", order.BilAddressLineTwo) +
                "<input type=\"hidden\" name=\"address3\" value=\"\">\r\n" +
                string.Format("<input type=\"hidden\" name=\"town\" value=\"{0}\" />\r\n", order.BilTown) +
                string.Format("<input type=\"hidden\" name=\"region\" value=\"{0}\" />\r\n", order.BilCounty) +
                string.Format("<input type=\"hidden\" name=\"postcode\" value=\"{0}\" />\r\n", order.BilPostcode) +
                string.Format("<input type=\"hidden\" name=\"country\" value=\"{0}\" />\r\n", order.BilCountryCode) +
                string.Format("<input type=\"hidden\" name=\"email\" value=\"{0}\" />\r\n", order.UsersEmailAddress) +
                string.Format("<input type=\"hidden\" name=\"successURL\" value=\"{0}\" />\r\n", successUrl) +
                string.Format("<input type=\"hidden\" name=\"failureURL\" value=\"{0}\" />\r\n", cancelUrl) +
                GetMd5HashInput(order, merchant) +
                "<noscript>\r\n" +
                "<input type=submit value=\" Please click here \" />\r\n" +
                "</noscript>\r\n" +
                "</form>\r\n" +
                "<script>document.getElementsByTagName('form')[0].submit()</script>\r\n" +
                "</body></html>";

            return html;
        }

        /// <summary>
        /// Gets the MD5 hash of the request variables to prevent tampering.
        /// </summary>
        /// <param name="order">The current order.</param>
        /// <param name="merchant">The current merchant.</param>
        /// <returns></returns>
        protected virtual string GetMd5HashInput(belvirio_OrderSelectByIdResult order, belvirio_ECommerceMerchants_Select_ByMerchantNameResult merchant)
        {
            // Without a pre-shared key no signature field is written, and the form is sent
            // unsigned.
            string md5HashString = merchant.MerchantPreSharedKey;
            if (string.IsNullOrEmpty(md5HashString))
            {
                return string.Empty;
            }

            // The signed text is key, installation id, amount, currency and order id joined by
            // colons. For a total of 25.00, currency GBP and order 42, the text ends in
            // ":25.00:GBP:42".
            string plain = merchant.MerchantPreSharedKey + ":" + merchant.MerchantUsername + ":" + (decimal)order.Total + ":" + ShopBasket.Currency + ":" + order.Id;

            MD5 encryptor = MD5.Create();
            // The bytes come from Encoding.Default, so non-ASCII characters encode according to
            // the server's code page.
            byte[] hash = encryptor.ComputeHash(Encoding.Default.GetBytes(plain));
            encryptor.Dispose();
            // BitConverter gives upper-case hex pairs separated by hyphens. Removing the hyphens
            // and lower-casing leaves 32 lower-case hex characters.
            var md5Val = BitConverter.ToString(hash).Replace("-", string.Empty).ToLower();
            // The hash is returned as a hidden input named signature, which BuildHtml places
            // inside the form.
            return string.Format("<input type=\"hidden\" name=\"signature\" value=\"{0}\" />\r\n", md5Val);
        }
    }
}
