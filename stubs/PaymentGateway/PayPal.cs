// Stand-in for PayPal's Website Payments Standard, under the merchant URL .../paypal/: the checkout that the
// site's cart form is posted to, the Instant Payment Notification (IPN) it sends to the form's notify_url for
// a payment made, and the check of a notification (cgi-bin/webscr with cmd=_notify-validate: VERIFIED for a
// notification it sent, word for word, INVALID for any other). api/AgentCollection, which the site calls
// before the check, answers an empty list.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;

namespace PaymentGateway
{
    public class PayPal : Gateway
    {
        private const string ValidateCommand = "&cmd=_notify-validate";

        private readonly ConcurrentDictionary<string, bool> _sent = new ConcurrentDictionary<string, bool>();

        public override void Answer(Call call)
        {
            if (call.Local == "api/AgentCollection")
            {
                call.Write(200, new object[0]);
            }
            else if (call.Local == "cgi-bin/webscr" && call.Body.EndsWith(ValidateCommand))
            {
                var notification = call.Body.Substring(0, call.Body.Length - ValidateCommand.Length);
                call.Text(200, "text/plain", _sent.ContainsKey(notification) ? "VERIFIED" : "INVALID");
            }
            else if (call.Local == string.Empty && call.Method == "POST")
            {
                Checkout(call);
            }
            else
            {
                call.Text(404, "text/plain", "Not found");
            }
        }

        /// <summary>
        /// The buyer at PayPal with the site's cart: paid (a test's mark on the invoice) sends the IPN and
        /// returns the buyer to the site's return page; otherwise the buyer goes back to cancel_return.
        /// </summary>
        private void Checkout(Call call)
        {
            var form = call.Form;
            var invoice = form["invoice"];
            decimal total;
            if (form["cmd"] == "_donations")
            {
                total = Amount(form["amount"]);
            }
            else
            {
                total = Enumerable.Range(1, 1000).TakeWhile(i => form["item_name_" + i] != null)
                    .Sum(i => Amount(form["amount_" + i]) * Amount(form["quantity_" + i]));
            }
            // A repeated discount_amount_cart counts once, as its last value.
            var discount = (form.GetValues("discount_amount_cart") ?? new string[0]).LastOrDefault();
            total += Amount(form["shipping_1"]) + Amount(form["tax_cart"]) - Amount(discount);

            if (!Ledger.IsPaid("paypal", invoice))
            {
                call.Redirect(form["cancel_return"]);
                return;
            }

            var notification = Call.FormBody(
                "mc_gross", total.ToString("0.00", CultureInfo.InvariantCulture),
                "invoice", invoice,
                "protection_eligibility", "Eligible",
                "payer_id", "STANDINPAYER",
                "payment_date", DateTime.UtcNow.ToString("HH:mm:ss MMM dd, yyyy 'GMT'", CultureInfo.InvariantCulture),
                "payment_status", "Completed",
                "first_name", form["first_name"],
                "last_name", form["last_name"],
                "mc_currency", form["currency_code"],
                "business", form["business"],
                "receiver_email", form["business"],
                "txn_type", form["cmd"] == "_donations" ? "web_accept" : "cart",
                "txn_id", "STANDIN" + Ledger.NextNumber(),
                "payment_type", "instant");
            _sent[notification] = true;
            Call.TryPostForm(form["notify_url"], notification);
            call.Redirect(form["return"]);
        }

        private static decimal Amount(string text)
        {
            decimal amount;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount) ? amount : 0;
        }
    }
}
