// Stand-in for eWay's Rapid API (version 3.1, Responsive Shared Page), at the merchant URL .../eway: POST
// AccessCodesShared registers the payment and gives its access code, shared payment page and form action URL
// (AccessCode/{code}); a GET of that URL gives the transaction's result (TransactionStatus true with A2000
// for a payment a test marked paid by its InvoiceNumber, false with D4405, do not honour, otherwise). Both
// need the account's API key and password (HTTP basic authentication).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Text;

namespace PaymentGateway
{
    public class eWay : Gateway
    {
        private readonly ConcurrentDictionary<string, Dictionary<string, object>> _payments = new ConcurrentDictionary<string, Dictionary<string, object>>();

        public override void Answer(Call call)
        {
            var credentials = ConfigurationManager.AppSettings["eWay.ApiKey"] + ":" + ConfigurationManager.AppSettings["eWay.Password"];
            if (call.Header("Authorization") != "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(credentials)))
            {
                call.Text(401, "text/plain", "Unauthorized");
                return;
            }

            Dictionary<string, object> payment;
            if (call.Local == "AccessCodesShared" && call.Method == "POST")
            {
                var request = call.Read<Dictionary<string, object>>();
                var code = "STANDIN" + Guid.NewGuid().ToString("N").ToUpperInvariant();
                _payments[code] = (Dictionary<string, object>)request["Payment"];
                call.Write(200, new Dictionary<string, object>
                {
                    { "AccessCode", code },
                    { "Customer", request["Customer"] },
                    { "Payment", request["Payment"] },
                    { "FormActionURL", call.Base + "/AccessCode/" + code },
                    { "CompleteCheckoutURL", null },
                    { "SharedPaymentUrl", call.Base + "/sharedpage/" + code },
                    { "Errors", null }
                });
            }
            else if (call.Local.StartsWith("AccessCode/") && call.Method == "GET" && _payments.TryGetValue(call.Local.Substring(11), out payment))
            {
                var paid = Ledger.IsPaid("eway", (string)payment["InvoiceNumber"]);
                call.Write(200, new Dictionary<string, object>
                {
                    { "AccessCode", call.Local.Substring(11) },
                    { "AuthorisationCode", paid ? Ledger.NextNumber().ToString() : null },
                    { "ResponseCode", paid ? "00" : "05" },
                    { "ResponseMessage", paid ? "A2000" : "D4405" },
                    { "InvoiceNumber", payment["InvoiceNumber"] },
                    { "InvoiceReference", payment["InvoiceNumber"] },
                    { "TotalAmount", long.Parse((string)payment["TotalAmount"]) },
                    { "TransactionID", Ledger.NextNumber() },
                    { "TransactionStatus", paid },
                    { "TokenCustomerID", null },
                    { "BeagleScore", 0 },
                    { "Options", new object[0] },
                    { "Verification", null },
                    { "BeagleVerification", null },
                    { "Errors", null }
                });
            }
            else
            {
                call.Text(404, "text/plain", "Not found");
            }
        }
    }
}
