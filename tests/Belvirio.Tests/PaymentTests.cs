using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Belvirio.Tests
{
    // Jobs E6a-E6k: an order placed on the example shop page is paid through /PaymentMerchant.ashx, each merchant
    // against the gateway stand-in (stubs/PaymentGateway, http://127.0.0.1:8091/), which declines unless the test
    // has marked the payment paid. The order's "complete=" and "payment-error=" links are made with
    // Helper.EncryptUrlString, whose key is withheld: a merchant runs up to the first such link and stops there
    // with the site's error (a redirect to the error handler, or the error shown in the payment frame).
    [Collection("Programs")]
    public class PaymentTests
    {
        private const string Gateway = "http://127.0.0.1:8091";
        private const string ServerError = "/server-error-handler/";
        private const string KeyError = "<p>Error: Specified key is not a valid size for this algorithm., we have already been notified of this error, please try again later.</p>";
        private readonly ProgramsFixture _programs;

        public PaymentTests(ProgramsFixture programs)
        {
            _programs = programs;
        }

        [Fact]
        public void E6a_PayPalChecksTheNotificationWithPayPal()
        {
            // The cart form's return link stops the start: no form.
            var (_, order, start) = Order("PayPal");
            Assert.Equal(ServerError, Location(start));
            Assert.Equal("0", Status(order));

            // A notification PayPal did not send is INVALID at PayPal: the order is left as it is.
            Post(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=PayPal", "invoice=127001-" + order + "&txn_id=FORGED&payment_status=Completed");
            Assert.Equal("0", Status(order));

            // Paid at PayPal from a cart of the buyer's own: another amount than the order's is an error; its total,
            // in its currency to the shop's account, clears it.
            Action<string> pay = amount => Post(Gateway + "/paypal/", "cmd=_cart&upload=1&business=shop%40shop.example&currency_code=GBP&item_name_1=Mugs&quantity_1=1&amount_1=" + amount +
                "&invoice=127001-" + order + "&return=%2F&notify_url=" + WebUtility.UrlEncode(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=PayPal"));
            MarkPaid("paypal", "127001-" + order);
            pay("1.00");
            Assert.Matches("^5\\|PayPal-STANDIN[0-9]+\\|Completed$", Status(order));
            pay("38.75");
            Assert.Matches("^2\\|PayPal-STANDIN[0-9]+\\|Completed$", Status(order));
        }

        [Fact]
        public void E6b_SagePayStopsAtItsSuccessLink()
        {
            // The Crypt's success link stops the start: no form, so no crypt comes back from SagePay.
            var (_, order, start) = Order("SagePay");
            Assert.Equal(ServerError, Location(start));

            // A cancelled return whose crypt SagePay did not make is refused, and the order is not deleted.
            Assert.Equal(ServerError, Location(_programs.Get(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?canceled=1&merchantName=SagePay&crypt=@00")));
            Assert.Equal("0", Status(order));
        }

        [Fact]
        public void E6c_WorldPayRecordsItsCallback()
        {
            // The form's success link stops the start: no form.
            var (_, order, start) = Order("WorldPay");
            Assert.Equal(ServerError, Location(start));

            // WorldPay's callback needs nothing from the start: cancelled (C), or paid (Y) for another amount, is
            // declined; paid for the order's total is cleared.
            Action<string, string> callback = (status, amount) => Post(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=WorldPay&reference=" + order + "&transaction=" + status + amount,
                "msgType=authResult&installation=100000&cartId=" + order + "&amount=" + amount + "&currency=GBP&transStatus=" + status);
            callback("C", "38.75");
            Assert.Equal("5|WorldPay-C38.75|authResult", Status(order));
            callback("Y", "1.00");
            Assert.Equal("5|WorldPay-Y1.00|authResult", Status(order));
            callback("Y", "38.75");
            Assert.Equal("2|WorldPay-Y38.75|authResult", Status(order));
        }

        [Fact]
        public void E6d_eWayStopsBeforeItsAccessCode()
        {
            // The access-code request's return link stops the start before eWay is asked: the error in the frame.
            var (shopper, order, start) = Order("eWay");
            Assert.Equal(KeyError, _programs.Text(start));

            // Without an access code in the session the return does nothing.
            Assert.Equal(string.Empty, _programs.Text(shopper.Send(HttpMethod.Get, "/PaymentMerchant.ashx?merchantName=eway")));
            Assert.Equal("0", Status(order));
        }

        [Fact]
        public void E6e_ZipPayCapturesOnlyAnApprovedCheckout()
        {
            // Zip's checkout is made and the customer sent to it; declined there, recorded, then the payment-error
            // link stops with the site's error.
            var (shopper, order, start) = Order("ZipPay");
            var checkout = Regex.Match(_programs.Text(start), "top.location='(" + Gateway + "/zippay/checkout/co_[a-z0-9]+)'").Groups[1].Value;
            var back = _programs.Get(checkout).Headers.Location.OriginalString;
            Assert.Equal(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=ZipPay&result=declined&checkoutId=" + checkout.Substring(checkout.LastIndexOf('/') + 1), back);
            Assert.Equal(ServerError, Location(shopper.Send(HttpMethod.Get, back)));
            Assert.Matches("^5\\|ZipPay-co_[a-z0-9]+\\|declined$", Status(order));
            // The error that stopped the return is logged.
            Assert.Equal(1L, _programs.Scalar("SELECT count(*) FROM \"ErrorLog\" WHERE \"ErrorContent\" LIKE 'Warning #0:Specified key is not a valid size%ZipPay.Response%'"));

            // A return saying approved that Zip did not approve is not captured; an approved one is, and recorded
            // paid before the complete link stops.
            (shopper, order, start) = Order("ZipPay");
            checkout = Regex.Match(_programs.Text(start), "top.location='(" + Gateway + "/zippay/checkout/co_[a-z0-9]+)'").Groups[1].Value;
            Assert.Equal(ServerError, Location(shopper.Send(HttpMethod.Get, "/PaymentMerchant.ashx?merchantName=ZipPay&result=approved&checkoutId=" + checkout.Substring(checkout.LastIndexOf('/') + 1))));
            Assert.Equal("0", Status(order));
            MarkPaid("zippay", order.ToString());
            Assert.Equal(ServerError, Location(shopper.Send(HttpMethod.Get, _programs.Get(checkout).Headers.Location.OriginalString)));
            Assert.Matches("^2\\|ZipPay-co_[a-z0-9]+\\|approved$", Status(order));
        }

        [Fact]
        public void E6f_StripeStopsBeforeItsApiAndTakesASignedWebhook()
        {
            // The session's success link stops the start before Stripe's API: the error in the frame.
            var (_, order, start) = Order("Stripe");
            Assert.Equal(KeyError, _programs.Text(start));

            var webhook = "{\"id\":\"evt_e6f\",\"object\":\"event\",\"api_version\":\"2020-08-27\",\"created\":1700000000,\"type\":\"checkout.session.completed\",\"data\":{\"object\":{\"id\":\"cs_e6f\",\"object\":\"checkout.session\",\"client_reference_id\":\"" + order + "\",\"payment_intent\":\"pi_e6f\"}}}";
            Assert.Equal(HttpStatusCode.BadRequest, Webhook("Stripe", webhook, "whsec_other").StatusCode);
            Assert.Equal("0", Status(order));
            // One that fails on the site is answered as failed, so that Stripe sends it again.
            Assert.Equal(HttpStatusCode.InternalServerError, Webhook("Stripe", webhook.Replace("\"client_reference_id\":\"" + order + "\"", "\"client_reference_id\":\"99999999\""), "whsec_standin").StatusCode);
            Assert.Equal("OK - checkout.session.completed", _programs.Text(Webhook("Stripe", webhook, "whsec_standin")));
            Assert.Equal("2|stripe-pi_e6f|pi_e6f", Status(order));
        }

        [Fact]
        public void E6g_StripeSubscriptionRunsToItsApiAndTakesASignedCancellation()
        {
            Assert.StartsWith("<p>Error: ", _programs.Text(_programs.Get(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?SendToMerchant=1&merchantName=StripeSubscription&data=00")));

            // A member whose subscription was cancelled at Stripe: a payment of 0 noted, the member's type back to 2.
            var member = (long)_programs.Scalar("INSERT INTO \"Users\" (\"Username\", \"SubscriptionForeignUserId\") VALUES ('e6g', 'cus_e6g') RETURNING \"Id\"");
            _programs.Execute("INSERT INTO \"UsersToSite\" (\"UserId\", \"SiteId\") VALUES (@p0, 1); INSERT INTO \"UsersToUserType\" (\"UserId\", \"UserTypeId\") VALUES (@p0, 5)", member);
            var webhook = "{\"id\":\"evt_e6g\",\"object\":\"event\",\"api_version\":\"2020-08-27\",\"created\":1700000000,\"type\":\"customer.subscription.updated\",\"data\":{\"object\":{\"id\":\"sub_e6g\",\"object\":\"subscription\",\"customer\":\"cus_e6g\",\"status\":\"canceled\",\"latest_invoice\":\"in_e6g\",\"items\":{\"object\":\"list\",\"data\":[{\"id\":\"si_e6g\",\"object\":\"subscription_item\",\"plan\":{\"id\":\"plan_e6g\",\"object\":\"plan\",\"nickname\":\"Gold\",\"amount_decimal\":\"1000\"}}]}}}}";
            Assert.Equal(HttpStatusCode.BadRequest, Webhook("StripeSubscription", webhook, "whsec_other").StatusCode);
            Assert.Equal("OK", _programs.Text(Webhook("StripeSubscription", webhook, "whsec_standin")));
            Assert.Equal("0|Gold (CANCELED)|Stripe", _programs.Scalar("SELECT concat_ws('|', \"Amount\", \"Description\", \"PaymentType\") FROM \"MembershipPayment\" WHERE \"UserId\" = @p0", member));
            Assert.Equal("2", _programs.Scalar("SELECT string_agg(\"UserTypeId\"::text, ',') FROM \"UsersToUserType\" WHERE \"UserId\" = @p0", member));
        }

        [Fact]
        public void E6h_AccountCustomerStopsAtTheCompleteLink()
        {
            // The order stays unpaid, on invoice; the complete link stops with the site's error.
            var (_, order, start) = Order("AccountCustomer");
            Assert.Equal(ServerError, Location(start));
            Assert.Equal("0|Invoice", _programs.Scalar("SELECT concat_ws('|', \"StatusId\", \"PaymentType\") FROM \"Orders\" WHERE \"Id\" = @p0", order));
        }

        [Fact]
        public void E6i_ByPassTestDeclinesAsItsMerchantRowSays()
        {
            // Recorded as the seed's merchant row says (declined); then the complete link stops with the site's error.
            var (_, order, start) = Order("ByPassTest");
            Assert.Equal(ServerError, Location(start));
            Assert.Equal("5|ByPassTest-test-payment-ref|Declined", Status(order));
        }

        [Fact]
        public void E6j_PaymentSenseSignsItsResult()
        {
            var (_, order, start) = Order("PaymentSense");
            var fields = Fields(_programs.Text(start));
            Assert.Equal("demoshop|3875|826|" + order, fields["MerchantID"] + "|" + fields["Amount"] + "|" + fields["CurrencyCode"] + "|" + fields["OrderID"]);

            // Declined; a result changed to authorised does not match its digest.
            var result = Fields(_programs.Text(Post(Gateway + "/paymentsense", Form(fields))));
            var changed = result.ToDictionary(f => f.Key, f => f.Key == "StatusCode" ? "0" : f.Value);
            Assert.Equal("/checkout-complete/?payment-error=1&status=hash-mismatch", Location(Post(fields["CallbackURL"], Form(changed))));
            Assert.Equal("0", Status(order));
            Assert.Equal("/checkout-complete/?payment-error=1&status=5&error=Card+declined", Location(Post(fields["CallbackURL"], Form(result))));
            Assert.Matches("^5\\|PaymentSense-[0-9]+\\|5$", Status(order));

            // Paid: recorded, then the complete link stops with the site's error.
            (_, order, start) = Order("PaymentSense");
            MarkPaid("paymentsense", order.ToString());
            result = Fields(_programs.Text(Post(Gateway + "/paymentsense", Form(Fields(_programs.Text(start))))));
            Assert.Equal(ServerError, Location(Post(fields["CallbackURL"], Form(result))));
            Assert.Matches("^2\\|PaymentSense-[0-9]+\\|0$", Status(order));
        }

        [Fact]
        public void E6k_GoogleCheckoutHasNothingToSendAndNoReturn()
        {
            var (_, order, start) = Order("GoogleCheckout");
            Assert.Equal(string.Empty, _programs.Text(start));
            Assert.Equal(ServerError, Location(_programs.Get(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=GoogleCheckout")));
            Assert.Equal("0", Status(order));
        }

        /// <summary>
        /// Posts the event to the merchant's webhook as Stripe signs it (HMAC-SHA256 of "time.payload").
        /// </summary>
        private HttpResponseMessage Webhook(string merchant, string payload, string secret)
        {
            var time = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
            {
                var request = new HttpRequestMessage(HttpMethod.Post, ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=" + merchant)
                {
                    Content = new StringContent(payload, Encoding.UTF8, "application/json")
                };
                request.Headers.Add("Stripe-Signature", "t=" + time + ",v1=" + string.Concat(hmac.ComputeHash(Encoding.UTF8.GetBytes(time + "." + payload)).Select(b => b.ToString("x2"))));
                return _programs.Client.SendAsync(request).Result;
            }
        }

        /// <summary>
        /// A shopper's order of two products (2 x 9.00 and 11.00, 900 g; 5.80 tax and 3.95 delivery to GB: 38.75)
        /// placed for the merchant, and the answer to the start of its payment.
        /// </summary>
        private (Shopper Shopper, long Order, HttpResponseMessage Start) Order(string merchant)
        {
            var stock = Stock.Add(_programs, merchant + " mug", 9, 300, "White", ("Mug", 50, 0, 0), ("Mug with lid", 50, 0, 2));
            var shopper = new Shopper(_programs).Do("add=" + stock.Sizes[0] + "&code=M-1&qty=2").Do("add=" + stock.Sizes[1] + "&code=M-2")
                .Do("country=GB&firstName=Pat&surname=Payer&line1=2%20Low%20St&town=York&postcode=YO1%201AA&delivery=1&pay=" + merchant);
            var order = long.Parse(shopper["order"]);
            var frame = Regex.Match(shopper.Page, "src='(/PaymentMerchant.ashx[^']*)'").Groups[1].Value;
            Assert.Equal("/PaymentMerchant.ashx?SendToMerchant=1&invoiceId=" + order + "&merchantName=" + merchant, frame);
            return (shopper, order, shopper.Send(HttpMethod.Get, frame));
        }

        private static string Location(HttpResponseMessage response)
        {
            return response.Headers.Location?.OriginalString;
        }

        private string Status(long order)
        {
            return (string)_programs.Scalar("SELECT concat_ws('|', \"StatusId\", \"PaymentRef\", \"MerchantStatus\") FROM \"Orders\" WHERE \"Id\" = @p0", order);
        }

        private static Dictionary<string, string> Fields(string html)
        {
            return Regex.Matches(html, "name=['\"]([^'\"]+)['\"] value=['\"]([^'\"]*)['\"]", RegexOptions.IgnoreCase).Cast<Match>()
                .GroupBy(m => m.Groups[1].Value).ToDictionary(g => g.Key, g => WebUtility.HtmlDecode(g.Last().Groups[2].Value));
        }

        private static string Form(IEnumerable<KeyValuePair<string, string>> fields)
        {
            return string.Join("&", fields.Select(f => f.Key + "=" + WebUtility.UrlEncode(f.Value)));
        }

        private HttpResponseMessage Post(string url, string form)
        {
            return _programs.Client.PostAsync(url, new StringContent(form, Encoding.UTF8, "application/x-www-form-urlencoded")).Result;
        }

        private void MarkPaid(string gateway, string reference)
        {
            Assert.Equal(HttpStatusCode.OK, Post(Gateway + "/test/paid", "gateway=" + gateway + "&reference=" + WebUtility.UrlEncode(reference)).StatusCode);
        }
    }
}
