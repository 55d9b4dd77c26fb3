using _BelvirioCore.CmsDataServiceWcf;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace _BelvirioCore.Classes.PaymentMerchants
{
    /// <summary>
    /// Handler for PaymentSense's hosted payment form. The merchant row holds the form's URL
    /// (MerchantUrl), the gateway MerchantID (MerchantUsername), its password (MerchantPassword) and
    /// the pre-shared key (MerchantPreSharedKey). The account's hash method must be set to SHA1.
    /// </summary>
    public class PaymentSense : IPaymentMerchant
    {
        /// <summary>
        /// ISO 4217 numeric codes of the currencies the site can trade in.
        /// </summary>
        private static readonly Dictionary<string, string> CurrencyCodes = new Dictionary<string, string>
        {
            { "CAD", "124" },
            { "EUR", "978" },
            { "GBP", "826" },
            { "JPY", "392" },
            { "USD", "840" }
        };

        /// <summary>
        /// The result fields, in the order they are hashed; the optional ones are hashed only when
        /// the gateway sends them.
        /// </summary>
        private static readonly string[] ResultFields =
        {
            "StatusCode", "Message", "PreviousStatusCode", "PreviousMessage", "CrossReference",
            "AddressNumericCheckResult", "PostCodeCheckResult", "CV2CheckResult", "ThreeDSecureAuthenticationCheckResult",
            "CardType", "CardClass", "CardIssuer", "CardIssuerCountryCode",
            "Amount", "CurrencyCode", "OrderID", "TransactionType", "TransactionDateTime", "OrderDescription",
            "CustomerName", "Address1", "Address2", "Address3", "Address4", "City", "State", "PostCode", "CountryCode",
            "EmailAddress", "PhoneNumber"
        };

        private static readonly string[] OptionalResultFields =
        {
            "AddressNumericCheckResult", "PostCodeCheckResult", "CV2CheckResult", "ThreeDSecureAuthenticationCheckResult",
            "CardType", "CardClass", "CardIssuer", "CardIssuerCountryCode", "EmailAddress", "PhoneNumber"
        };

        /// <summary>
        /// Builds the HTML form that posts the order to PaymentSense's payment form.
        /// </summary>
        /// <param name="context">The current HTTP context.</param>
        public void Pay(System.Web.HttpContext context)
        {
            context.Response.ContentType = "text/html";
            long invoiceId = long.Parse(context.Request.QueryString["invoiceId"]);

            var order = Helper.Data.belvirio_OrderSelectById(invoiceId, 0);
            if (order == null)
            {
                context.Response.Write(string.Format("<p>Order not found: {0}</p>", invoiceId));
                return;
            }

            var merchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("PaymentSense");
            if (merchant == null)
            {
                context.Response.Write("<p>Merchant account is not setup, please contact your administrator.</p>");
                return;
            }

            if (!CurrencyCodes.ContainsKey(ShopBasket.Currency))
            {
                context.Response.Write(string.Format("<p>Currency not supported: {0}</p>", ShopBasket.Currency));
                return;
            }

            context.Response.Write(BuildHtml(order, merchant));
        }

        /// <summary>
        /// Handles the result that PaymentSense's form posts back (ResultDeliveryMethod POST): checks
        /// its hash digest, records the outcome on the order and sends the customer on.
        /// </summary>
        /// <param name="context">The current HTTP context.</param>
        public void Response(System.Web.HttpContext context)
        {
            NameValueCollection form = context.Request.Form;
            var merchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("PaymentSense");
            if (merchant == null || form["StatusCode"] == null)
            {
                return;
            }

            var fields = ResultFields
                .Where(f => !OptionalResultFields.Contains(f) || form[f] != null)
                .Select(f => new KeyValuePair<string, string>(f, form[f]));

            // A result whose digest does not match was not sent by PaymentSense for this account,
            // so the order is left as it is.
            if (!string.Equals(GetHashDigest(merchant, fields), form["HashDigest"], StringComparison.OrdinalIgnoreCase))
            {
                context.Response.Redirect(string.Format("{0}?payment-error=1&status={1}", Helper.Settings.CheckoutCompleteUrl, "hash-mismatch"));
                return;
            }

            long orderId = long.Parse(form["OrderID"]);
            string statusCode = form["StatusCode"];

            // 0 is authorised; 20 is a duplicate of an earlier transaction, whose own status
            // counts. 4 (referred), 5 (declined) and 30 (error) are not paid.
            bool paymentApproved = statusCode == "0" || (statusCode == "20" && form["PreviousStatusCode"] == "0");
            PaymentStatuses paymentStatus = paymentApproved ? PaymentStatuses.PaymentComplete : PaymentStatuses.PaymentError;

            var results = Helper.Data.belvirio_OrderUpdateStatus(orderId, (int)paymentStatus, "PaymentSense-" + form["CrossReference"], statusCode).SingleOrDefault();

            BelvirioEvents.Instance.OnPaymemtEvent(this, new PaymentEventArgs
            {
                MerchantFullResponse = string.Join(";", form.AllKeys.Select(n => n + ":" + form[n])),
                BelvirioOrder = Helper.Data.belvirio_OrderSelectById(orderId, 0),
                BelvirioOrderItems = Helper.Data.belvirio_OrderItemsSelectByOrderId(orderId).ToList(),
                BelvirioOrderOptions = Helper.Data.belvirio_OrderOptionsSelectByOrderId(orderId).ToList()
            });

            if (paymentApproved)
            {
                Helper.Data.belvirio_ECommerceBaskets_DeleteByUserId(results.UsersId.Value);
                context.Response.Redirect(string.Format("{0}?complete={1}", Helper.Settings.CheckoutCompleteUrl, Helper.EncryptUrlString(orderId.ToString())));
            }
            else
            {
                context.Response.Redirect(string.Format("{0}?payment-error=1&status={1}&error={2}", Helper.Settings.CheckoutCompleteUrl, statusCode, HttpUtility.UrlEncode(form["Message"])));
            }
        }

        /// <summary>
        /// Builds the HTML form for PaymentSense; every field sent is also in the hash digest.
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

            // The amount is in minor units (pence, cents); the yen has none.
            decimal minorUnits = ShopBasket.Currency == "JPY" ? 1 : 100;

            // CountryCode would be the ISO 3166 numeric code, which the order does not hold, so it
            // is left for the customer to choose on the payment form.
            var fields = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("MerchantID", merchant.MerchantUsername),
                new KeyValuePair<string, string>("Amount", ((decimal)order.Total * minorUnits).ToString("0", CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>("CurrencyCode", CurrencyCodes[ShopBasket.Currency]),
                new KeyValuePair<string, string>("OrderID", order.Id.ToString()),
                new KeyValuePair<string, string>("TransactionType", "SALE"),
                new KeyValuePair<string, string>("TransactionDateTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss zzz", CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>("CallbackURL", siteUrl + "/PaymentMerchant.ashx?merchantName=PaymentSense"),
                new KeyValuePair<string, string>("OrderDescription", ShopBasket.BasketDescription),
                new KeyValuePair<string, string>("CustomerName", string.Format("{0} {1}", order.BilFirstName, order.BilSurname)),
                new KeyValuePair<string, string>("Address1", order.BilAddressLineOne),
                new KeyValuePair<string, string>("Address2", order.BilAddressLineTwo),
                new KeyValuePair<string, string>("Address3", string.Empty),
                new KeyValuePair<string, string>("Address4", string.Empty),
                new KeyValuePair<string, string>("City", order.BilTown),
                new KeyValuePair<string, string>("State", order.BilCounty),
                new KeyValuePair<string, string>("PostCode", order.BilPostcode),
                new KeyValuePair<string, string>("CountryCode", string.Empty),
                new KeyValuePair<string, string>("EmailAddress", order.UsersEmailAddress),
                new KeyValuePair<string, string>("ResultDeliveryMethod", "POST")
            };

            var html = new StringBuilder();
            html.AppendLine("<html><head><title>Redirecting...</title></head><body>");
            html.AppendLine(string.Format("<form action=\"{0}\" method=\"POST\" target=\"_parent\">", merchant.MerchantUrl));
            html.AppendLine(string.Format("<input type=\"hidden\" name=\"HashDigest\" value=\"{0}\" />", GetHashDigest(merchant, fields)));
            foreach (var field in fields)
            {
                html.AppendLine(string.Format("<input type=\"hidden\" name=\"{0}\" value=\"{1}\" />", field.Key, HttpUtility.HtmlAttributeEncode(field.Value)));
            }
            html.AppendLine("<noscript>");
            html.AppendLine("<input type=submit value=\" Please click here \" />");
            html.AppendLine("</noscript>");
            html.AppendLine("</form>");
            html.AppendLine("<script>document.getElementsByTagName('form')[0].submit()</script>");
            html.AppendLine("</body></html>");

            return html.ToString();
        }

        /// <summary>
        /// SHA1 of "PreSharedKey=...&amp;MerchantID=...&amp;Password=..." followed by the given fields
        /// as name=value, all joined by '&amp;', as lower-case hex.
        /// </summary>
        /// <param name="merchant">The current merchant.</param>
        /// <param name="fields">The fields, in the order the gateway hashes them.</param>
        /// <returns></returns>
        protected virtual string GetHashDigest(belvirio_ECommerceMerchants_Select_ByMerchantNameResult merchant, IEnumerable<KeyValuePair<string, string>> fields)
        {
            var plain = new StringBuilder();
            plain.AppendFormat("PreSharedKey={0}&MerchantID={1}&Password={2}", merchant.MerchantPreSharedKey, merchant.MerchantUsername, merchant.MerchantPassword);
            foreach (var field in fields.Where(f => f.Key != "MerchantID"))
            {
                plain.AppendFormat("&{0}={1}", field.Key, field.Value);
            }

            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(plain.ToString()));
                return BitConverter.ToString(hash).Replace("-", string.Empty).ToLower();
            }
        }
    }
}
