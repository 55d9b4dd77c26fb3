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
    // has marked the payment paid.
    [Collection("Programs")]
    public class PaymentTests
    {
        private const string Gateway = "http://127.0.0.1:8091";
        private readonly ProgramsFixture _programs;

        public PaymentTests(ProgramsFixture programs)
        {
            _programs = programs;
        }

        [Fact]
        public void E6a_PayPalTakesOnlyTheNotificationItSent()
        {
            var (_, order, page) = Order("PayPal");
            var fields = Fields(page);
            Assert.Contains("ACTION='" + Gateway + "/paypal/'", page);
            Assert.Equal("M-1 - PayPal mug|9.00|2|M-2 - PayPal mug|11.00|1|3.95|5.80|GBP|127001-" + order,
                string.Join("|", new[] { "item_name_1", "amount_1", "quantity_1", "item_name_2", "amount_2", "quantity_2", "shipping_1", "tax_cart", "currency_code", "invoice" }.Select(f => fields[f])));

            // Not paid: back to the cancel page. A notification PayPal did not send is INVALID: a payment error.
            Assert.Equal(ProgramsFixture.SiteUrl + "/checkout/?canceled=1", Post(Gateway + "/paypal/", Form(fields)).Headers.Location.OriginalString);
            Assert.Equal("0", Status(order));
            Post(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=PayPal", "invoice=127001-" + order + "&txn_id=FORGED&payment_status=Completed&mc_gross=38.75&mc_currency=GBP");
            Assert.Equal("5|PayPal-FORGED|Completed", Status(order));

            // Paid: PayPal's notification, checked with PayPal, completes the payment.
            MarkPaid("paypal", "127001-" + order);
            Assert.StartsWith(ProgramsFixture.SiteUrl + "/checkout-complete/?complete=", Post(Gateway + "/paypal/", Form(fields)).Headers.Location.OriginalString);
            Assert.Matches("^2\\|PayPal-STANDIN[0-9]+\\|Completed$", Status(order));
        }

        [Fact]
        public void E6b_SagePayReturnsTheEncryptedOutcome()
        {
            // Declined: the failure page's return deletes the order.
            var (_, order, page) = Order("SagePay");
            var fields = Fields(page);
            Assert.Equal("3.00|PAYMENT|demoshop", fields["VPSProtocol"] + "|" + fields["TxType"] + "|" + fields["Vendor"]);
            var back = Post(Gateway + "/sagepay", Form(fields)).Headers.Location.OriginalString;
            Assert.StartsWith(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?canceled=1&merchantName=SagePay&crypt=@", back);
            Assert.Equal("/checkout-complete/", _programs.Get(back).Headers.Location.OriginalString);
            Assert.Null(Status(order));

            // Paid: a return whose crypt was tampered with is refused; SagePay's own completes the payment.
            (_, order, page) = Order("SagePay");
            MarkPaid("sagepay", "127001-" + order);
            back = Post(Gateway + "/sagepay", Form(Fields(page))).Headers.Location.OriginalString;
            Assert.Equal("/server-error-handler/", _programs.Get(back.Substring(0, back.Length - 2)).Headers.Location.OriginalString);
            Assert.Equal("0", Status(order));
            Assert.StartsWith("/checkout-complete/?complete=", _programs.Get(back).Headers.Location.OriginalString);
            Assert.Matches("^2\\|SagePay-\\{[0-9A-F-]{36}\\}\\|OK$", Status(order));
        }

        [Fact]
        public void E6c_WorldPayCallsBackWithTheOutcome()
        {
            var (_, order, page) = Order("WorldPay");
            var fields = Fields(page);
            Assert.Equal("100000|" + order + "|38.75|GBP", fields["instId"] + "|" + fields["cartId"] + "|" + fields["amount"] + "|" + fields["currency"]);

            // A form whose amount was changed is refused by WorldPay; the real one is declined (cancelled).
            var changed = fields.ToDictionary(f => f.Key, f => f.Key == "amount" ? "1.00" : f.Value);
            Assert.Contains("signature is not valid", _programs.Text(Post(Gateway + "/worldpay", Form(changed))));
            Assert.Equal("0", Status(order));
            Assert.Equal(fields["failureURL"], Post(Gateway + "/worldpay", Form(fields)).Headers.Location.OriginalString);
            Assert.Matches("^5\\|WorldPay-[0-9]+\\|authResult$", Status(order));

            (_, order, page) = Order("WorldPay");
            MarkPaid("worldpay", order.ToString());
            Assert.Equal(Fields(page)["successURL"], Post(Gateway + "/worldpay", Form(Fields(page))).Headers.Location.OriginalString);
            Assert.Matches("^2\\|WorldPay-[0-9]+\\|authResult$", Status(order));
        }

        [Fact]
        public void E6d_eWayGivesTheAccessCodesResult()
        {
            var (shopper, order, page) = Order("eWay");
            Assert.Contains("sharedPaymentUrl: \"" + Gateway + "/eway/sharedpage/", page);

            // Declined (D4405), which the code keeps as awaiting payment; a return without a payment in the
            // session does nothing.
            Assert.Equal(ProgramsFixture.SiteUrl + "/checkout/?canceled=1", shopper.Send(HttpMethod.Get, "/PaymentMerchant.ashx?merchantName=eway").Headers.Location.OriginalString);
            Assert.Matches("^1\\|eWay-[0-9]+\\|D4405$", Status(order));
            Assert.Equal(string.Empty, _programs.Text(_programs.Get(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=eway")));

            (shopper, order, _) = Order("eWay");
            MarkPaid("eway", order.ToString());
            Assert.StartsWith(ProgramsFixture.SiteUrl + "/checkout/?complete=", shopper.Send(HttpMethod.Get, "/PaymentMerchant.ashx?merchantName=eway").Headers.Location.OriginalString);
            Assert.Matches("^2\\|eWay-[0-9]+\\|A2000$", Status(order));
        }

        [Fact]
        public void E6e_ZipPayCapturesOnlyAnApprovedCheckout()
        {
            // Declined at Zip: a payment error.
            var (shopper, order, page) = Order("ZipPay");
            var checkout = Regex.Match(page, "top.location='(" + Gateway + "/zippay/checkout/co_[a-z0-9]+)'").Groups[1].Value;
            var back = _programs.Get(checkout).Headers.Location.OriginalString;
            Assert.Equal(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=ZipPay&result=declined&checkoutId=" + checkout.Substring(checkout.LastIndexOf('/') + 1), back);
            Assert.StartsWith(ProgramsFixture.SiteUrl + "/checkout/?status=declined&payment-error=", shopper.Send(HttpMethod.Get, back).Headers.Location.OriginalString);
            Assert.Matches("^5\\|ZipPay-co_[a-z0-9]+\\|declined$", Status(order));

            // A return saying approved that Zip did not approve is not captured; an approved one is.
            (shopper, order, page) = Order("ZipPay");
            checkout = Regex.Match(page, "top.location='(" + Gateway + "/zippay/checkout/co_[a-z0-9]+)'").Groups[1].Value;
            Assert.Contains("status=post-error", _programs.Text(shopper.Send(HttpMethod.Get, "/PaymentMerchant.ashx?merchantName=ZipPay&result=approved&checkoutId=" + checkout.Substring(checkout.LastIndexOf('/') + 1))));
            Assert.Equal("0", Status(order));
            MarkPaid("zippay", order.ToString());
            Assert.StartsWith(ProgramsFixture.SiteUrl + "/checkout/?complete=", shopper.Send(HttpMethod.Get, _programs.Get(checkout).Headers.Location.OriginalString).Headers.Location.OriginalString);
            Assert.Matches("^2\\|ZipPay-co_[a-z0-9]+\\|approved$", Status(order));
        }

        [Fact]
        public void E6f_StripeRunsToItsApiAndTakesASignedWebhook()
        {
            // Checkout's session is made at Stripe's API, which cannot be reached here.
            var (_, order, page) = Order("Stripe");
            Assert.StartsWith("<p>Error: ", page);

            var webhook = "{\"id\":\"evt_e6f\",\"object\":\"event\",\"api_version\":\"2020-08-27\",\"created\":1700000000,\"type\":\"checkout.session.completed\",\"data\":{\"object\":{\"id\":\"cs_e6f\",\"object\":\"checkout.session\",\"client_reference_id\":\"" + order + "\",\"payment_intent\":\"pi_e6f\"}}}";
            Assert.Equal(string.Empty, Webhook("Stripe", webhook, "whsec_other"));
            Assert.Equal("0", Status(order));
            Assert.Equal("OK - checkout.session.completed", Webhook("Stripe", webhook, "whsec_standin"));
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
            Assert.Equal("OK", Webhook("StripeSubscription", webhook, "whsec_standin"));
            Assert.Equal("0|Gold (CANCELED)|Stripe", _programs.Scalar("SELECT concat_ws('|', \"Amount\", \"Description\", \"PaymentType\") FROM \"MembershipPayment\" WHERE \"UserId\" = @p0", member));
            Assert.Equal("2", _programs.Scalar("SELECT string_agg(\"UserTypeId\"::text, ',') FROM \"UsersToUserType\" WHERE \"UserId\" = @p0", member));
        }

        [Fact]
        public void E6h_AccountCustomerGoesToTheCompletePageUnpaid()
        {
            var (_, order, page) = Order("AccountCustomer");
            Assert.StartsWith("<script>window.parent.location = 'http://www.shop.example/checkout-complete/?complete=", page);
            Assert.Equal("0|Invoice", _programs.Scalar("SELECT concat_ws('|', \"StatusId\", \"PaymentType\") FROM \"Orders\" WHERE \"Id\" = @p0", order));
        }

        [Fact]
        public void E6i_ByPassTestDeclinesAsItsMerchantRowSays()
        {
            var (_, order, page) = Order("ByPassTest");
            Assert.StartsWith("<script>window.parent.location = 'http://www.shop.example/checkout-complete/?complete=", page);
            Assert.Equal("5|ByPassTest-test-payment-ref|Declined", Status(order));
        }

        [Fact]
        public void E6j_PaymentSenseSignsItsResult()
        {
            var (_, order, page) = Order("PaymentSense");
            var fields = Fields(page);
            Assert.Equal("demoshop|3875|826|" + order, fields["MerchantID"] + "|" + fields["Amount"] + "|" + fields["CurrencyCode"] + "|" + fields["OrderID"]);

            // Declined; a result changed to authorised does not match its digest.
            var result = Fields(_programs.Text(Post(Gateway + "/paymentsense", Form(fields))));
            var changed = result.ToDictionary(f => f.Key, f => f.Key == "StatusCode" ? "0" : f.Value);
            Assert.Equal("/checkout-complete/?payment-error=1&status=hash-mismatch", Post(fields["CallbackURL"], Form(changed)).Headers.Location.OriginalString);
            Assert.Equal("0", Status(order));
            Assert.Equal("/checkout-complete/?payment-error=1&status=5&error=Card+declined", Post(fields["CallbackURL"], Form(result)).Headers.Location.OriginalString);
            Assert.Matches("^5\\|PaymentSense-[0-9]+\\|5$", Status(order));

            (_, order, page) = Order("PaymentSense");
            MarkPaid("paymentsense", order.ToString());
            result = Fields(_programs.Text(Post(Gateway + "/paymentsense", Form(Fields(page)))));
            Assert.StartsWith("/checkout-complete/?complete=", Post(fields["CallbackURL"], Form(result)).Headers.Location.OriginalString);
            Assert.Matches("^2\\|PaymentSense-[0-9]+\\|0$", Status(order));
        }

        [Fact]
        public void E6k_GoogleCheckoutHasNothingToSendAndNoReturn()
        {
            var (_, order, page) = Order("GoogleCheckout");
            Assert.Equal(string.Empty, page);
            Assert.Equal("/server-error-handler/", _programs.Get(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=GoogleCheckout").Headers.Location.OriginalString);
            Assert.Equal("0", Status(order));
        }

        /// <summary>
        /// Posts the event to the merchant's webhook as Stripe signs it (HMAC-SHA256 of "time.payload").
        /// </summary>
        private string Webhook(string merchant, string payload, string secret)
        {
            var time = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
            {
                var request = new HttpRequestMessage(HttpMethod.Post, ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=" + merchant)
                {
                    Content = new StringContent(payload, Encoding.UTF8, "application/json")
                };
                request.Headers.Add("Stripe-Signature", "t=" + time + ",v1=" + string.Concat(hmac.ComputeHash(Encoding.UTF8.GetBytes(time + "." + payload)).Select(b => b.ToString("x2"))));
                return _programs.Text(_programs.Client.SendAsync(request).Result);
            }
        }

        /// <summary>
        /// A shopper's order of two products (2 x 9.00 and 11.00, 900 g; 5.80 tax and 3.95 delivery to GB: 38.75)
        /// placed for the merchant, and the merchant's payment page for it.
        /// </summary>
        private (Shopper Shopper, long Order, string Page) Order(string merchant)
        {
            var stock = Stock.Add(_programs, merchant + " mug", 9, 300, "White", ("Mug", 50, 0, 0), ("Mug with lid", 50, 0, 2));
            var shopper = new Shopper(_programs).Do("add=" + stock.Sizes[0] + "&code=M-1&qty=2").Do("add=" + stock.Sizes[1] + "&code=M-2")
                .Do("country=GB&firstName=Pat&surname=Payer&line1=2%20Low%20St&town=York&postcode=YO1%201AA&delivery=1&pay=" + merchant);
            var order = long.Parse(shopper["order"]);
            var frame = Regex.Match(shopper.Page, "src='(/PaymentMerchant.ashx[^']*)'").Groups[1].Value;
            Assert.Equal("/PaymentMerchant.ashx?SendToMerchant=1&invoiceId=" + order + "&merchantName=" + merchant, frame);
            var page = shopper.Send(HttpMethod.Get, frame);
            return (shopper, order, _programs.Text(page));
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
