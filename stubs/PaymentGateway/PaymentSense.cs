// Stand-in for PaymentSense's Hosted Payment Form, at the merchant URL .../paymentsense: the site's form is
// checked against the account's password and pre-shared key (HashDigest: SHA1 of
// "PreSharedKey=...&MerchantID=...&Password=..." and the fields sent, as name=value joined by '&'); the
// result (StatusCode 0 for an order a test marked paid by its OrderID, 5, declined, otherwise), signed the
// same way over its fields, goes back by a form the customer's browser posts to the CallbackURL
// (ResultDeliveryMethod POST).
using System;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace PaymentGateway
{
    public class PaymentSense : Gateway
    {
        private static readonly string[] EchoedFields =
        {
            "Amount", "CurrencyCode", "OrderID", "TransactionType", "TransactionDateTime", "OrderDescription", "CustomerName",
            "Address1", "Address2", "Address3", "Address4", "City", "State", "PostCode", "CountryCode"
        };

        public override void Answer(Call call)
        {
            var form = call.Form;
            var merchantId = form["MerchantID"];
            var password = ConfigurationManager.AppSettings["PaymentSense." + merchantId + ".Password"];
            var preSharedKey = ConfigurationManager.AppSettings["PaymentSense." + merchantId + ".PreSharedKey"];
            var sent = form.AllKeys.Where(k => k != "HashDigest" && k != "MerchantID").SelectMany(k => new[] { k, form[k] }).ToArray();
            if (call.Method != "POST" || password == null || form["HashDigest"] != Digest(preSharedKey, merchantId, password, sent))
            {
                call.Text(200, "text/html", "<p>Payment form error: the hash digest or the merchant details are not valid.</p>");
                return;
            }

            var paid = Ledger.IsPaid("paymentsense", form["OrderID"]);
            var result = new[]
            {
                "StatusCode", paid ? "0" : "5",
                "Message", paid ? "AuthCode: " + Ledger.NextNumber() : "Card declined",
                "PreviousStatusCode", string.Empty,
                "PreviousMessage", string.Empty,
                "CrossReference", DateTime.UtcNow.ToString("yyMMddHHmmss") + Ledger.NextNumber()
            }.Concat(EchoedFields.SelectMany(f => new[] { f, form[f] ?? string.Empty })).ToArray();
            var fields = new[] { "HashDigest", Digest(preSharedKey, merchantId, password, result), "MerchantID", merchantId }.Concat(result).ToArray();
            call.Text(200, "text/html", Call.HtmlForm(form["CallbackURL"], fields));
        }

        private static string Digest(string preSharedKey, string merchantId, string password, string[] namesAndValues)
        {
            var plain = new StringBuilder(string.Format("PreSharedKey={0}&MerchantID={1}&Password={2}", preSharedKey, merchantId, password));
            for (var i = 0; i < namesAndValues.Length; i += 2)
            {
                plain.AppendFormat("&{0}={1}", namesAndValues[i], namesAndValues[i + 1]);
            }
            using (var sha = SHA1.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(plain.ToString())).Select(b => b.ToString("x2")));
            }
        }
    }
}
