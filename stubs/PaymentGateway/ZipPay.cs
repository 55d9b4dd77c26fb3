// Stand-in for Zip's merchant API (zip-version 2017-03-01), at the merchant URL .../zippay: POST
// merchant/v1/checkouts creates a checkout whose uri is the customer's page here (checkout/{id}); that page
// sends the customer back to the checkout's redirect_uri with result (approved for an order a test marked
// paid by its reference, declined otherwise) and checkoutId; POST merchant/v1/charges captures an approved
// checkout for its amount. The API needs the account's key as a bearer token.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;

namespace PaymentGateway
{
    public class ZipPay : Gateway
    {
        private readonly ConcurrentDictionary<string, Checkout> _checkouts = new ConcurrentDictionary<string, Checkout>();

        public override void Answer(Call call)
        {
            Checkout checkout;
            // The customer's page asks nothing and needs no API key: one visit settles the
            // checkout's state from the test ledger and redirects at once, where Zip's real
            // checkout has the customer sign in and approve the purchase.
            if (call.Local.StartsWith("checkout/") && _checkouts.TryGetValue(call.Local.Substring(9), out checkout))
            {
                checkout.State = Ledger.IsPaid("zippay", checkout.Reference) ? "approved" : "declined";
                call.Redirect(Call.AddToQuery(Call.AddToQuery(checkout.RedirectUri, "result", checkout.State), "checkoutId", checkout.Id));
            }
            else if (call.Header("Authorization") != "Bearer " + ConfigurationManager.AppSettings["ZipPay.ApiKey"])
            {
                Error(call, 401, "unauthorised", "The API key is not valid.");
            }
            else if (call.Local == "merchant/v1/checkouts" && call.Method == "POST")
            {
                var request = call.Read<Dictionary<string, object>>();
                var order = (Dictionary<string, object>)request["order"];
                checkout = new Checkout
                {
                    Id = "co_standin" + Ledger.NextNumber(),
                    Reference = (string)order["reference"],
                    Amount = (string)order["amount"],
                    Currency = (string)order["currency"],
                    RedirectUri = (string)((Dictionary<string, object>)request["config"])["redirect_uri"],
                    State = "created"
                };
                _checkouts[checkout.Id] = checkout;
                call.Write(201, new Dictionary<string, object>
                {
                    { "id", checkout.Id },
                    { "uri", call.Base + "/checkout/" + checkout.Id },
                    { "type", "standard" },
                    { "created", DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture) },
                    { "state", checkout.State }
                });
            }
            else if (call.Local == "merchant/v1/charges" && call.Method == "POST")
            {
                var request = call.Read<Dictionary<string, object>>();
                var authority = (Dictionary<string, object>)request["authority"];
                if (!_checkouts.TryGetValue((string)authority["value"], out checkout) || checkout.State != "approved")
                {
                    Error(call, 402, "checkout_not_approved", "The checkout has not been approved.");
                }
                else if ((string)request["amount"] != checkout.Amount || (string)request["currency"] != checkout.Currency)
                {
                    Error(call, 400, "amount_mismatch", "The amount is not the checkout's.");
                }
                else
                {
                    checkout.State = "completed";
                    call.Write(201, new Dictionary<string, object>
                    {
                        { "id", "ch_standin" + Ledger.NextNumber() },
                        { "reference", checkout.Reference },
                        { "amount", checkout.Amount },
                        { "currency", checkout.Currency },
                        { "state", "captured" },
                        { "captured_amount", checkout.Amount },
                        { "refunded_amount", 0 },
                        { "created_date", DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture) }
                    });
                }
            }
            else
            {
                Error(call, 404, "not_found", "Not found.");
            }
        }

        private static void Error(Call call, int status, string code, string message)
        {
            call.Write(status, new Dictionary<string, object> { { "error", new Dictionary<string, object> { { "code", code }, { "message", message } } } });
        }

        private class Checkout
        {
            public string Id { get; set; }
            public string Reference { get; set; }
            public string Amount { get; set; }
            public string Currency { get; set; }
            public string RedirectUri { get; set; }
            public string State { get; set; }
        }
    }
}
