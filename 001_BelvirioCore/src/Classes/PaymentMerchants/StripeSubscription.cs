/*
 * Builds an encrypted, tilde-joined token that carries a member's details and chosen Stripe price,
 * and turns that token back into an object when the payment page is requested. Pay reads the token
 * from the query string and makes sure a Stripe customer exists for the user, reusing the stored
 * customer id or creating and saving a new one. It then opens a subscription-mode Checkout session
 * and writes an HTML page whose script sends the browser to Stripe Checkout. Response handles
 * Stripe webhook posts: it verifies the signature, records payments, orders and access for
 * subscription events, and clears the stored customer id when a customer is deleted. Both entry
 * points load the same merchant record by name and set the process-wide Stripe API key from it
 * before making any Stripe call.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using _BelvirioCore.CmsDataServiceWcf;
using Stripe;
using Stripe.Checkout;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace _BelvirioCore.Classes.PaymentMerchants
{
    /// <summary>
    /// Pay starts the payment and Response receives the webhook. The user record's stored Stripe
    /// customer id links the two, because Response finds the user by the customer id that Pay
    /// saved.
    /// </summary>
    public class StripeSubscription : IPaymentMerchant
    {
        /// <summary>
        /// Joins thirteen fields with '~' in a fixed order and encrypts the result. DataToObject
        /// reads the parts back by position, so the order here must match its indexes exactly. A
        /// null field becomes an empty part. A value containing '~' would add a part and shift
        /// every later field.
        /// </summary>
        public static string DataToString(StripeSubscriptionData data)
        {
            string dataString = data.UserId + "~" + 
                                data.MembershipName + "~" + 
                                data.Firstname + "~" + 
                                data.Surname + "~" + 
                                data.Email + "~" + 
                                data.AddressLineOne + "~" + 
                                data.AddressLineTwo + "~" + 
                                data.AddressTown + "~" + 
                                data.AddressState + "~" + 
                                data.AddressCountryCode + "~" + 
                                data.AddressPostcode + "~" + 
                                data.Mobile + "~" + 
                                data.StripePlanId;
            return Helper.EncryptUrlString(dataString);
        }
        /// <summary>
        /// Reverses DataToString. It always returns a new object and never returns null. If
        /// decryption, the UserId parse or any index fails, the exception is dropped: fields set
        /// before the failure keep their values and the rest stay at their defaults.
        /// </summary>
        private static StripeSubscriptionData DataToObject(string data)
        {
            StripeSubscriptionData info = new StripeSubscriptionData();
            try
            {
                var result = Helper.DecryptUrlString(data).Split('~');
                // The first part must be a whole number. A non-numeric first part stops filling at
                // once, leaving every field at its default.
                info.UserId = long.Parse(result[0]);
                info.MembershipName = (result[1]);
                info.Firstname = (result[2]);
                info.Surname = (result[3]);
                info.Email = (result[4]);
                info.AddressLineOne = (result[5]);
                info.AddressLineTwo = (result[6]);
                info.AddressTown = (result[7]);
                info.AddressState = (result[8]);
                info.AddressCountryCode = (result[9]);
                info.AddressPostcode = (result[10]);
                info.Mobile = (result[11]);
                info.StripePlanId = (result[12]);
            }
            catch { }
            return info;
        }
        /// <summary>
        /// Always answers with an HTML fragment or page. It writes one of three plain messages when
        /// the merchant record is missing, the query has no data, or any step throws. Otherwise it
        /// writes the page that redirects to Checkout.
        /// </summary>
        public void Pay(HttpContext context)
        {
            context.Response.ContentType = "text/html";

            var merchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("stripesubscription");
            if (merchant != null)
            {
                try
                {
                    // The merchant record's fields are reused here. The pre-shared key is the
                    // secret API key, the username is the publishable key for the browser script,
                    // and the URL is the script source.
                    var apiKey = merchant.MerchantPreSharedKey;
                    var publicKey = merchant.MerchantUsername;
                    var jsUrl = merchant.MerchantUrl;
                    string siteUrl = Helper.SiteUrl;
                    if (!string.IsNullOrEmpty(Helper.Settings.PaymentDomain))
                    {
                        siteUrl = Helper.Settings.PaymentDomain;
                    }
                    if (Helper.Settings.CheckoutUrlIsSsl)
                    {
                        siteUrl = siteUrl.Replace("http://", "https://");
                    }
                    // Sets a static, process-wide key. The client built below is also given the
                    // key directly, so the calls in Pay use that client's key.
                    StripeConfiguration.ApiKey = apiKey;

                    if (context.Request.QueryString["data"] != null)
                    {
                        var infoData = context.Request.QueryString["data"];
                        var info = DataToObject(infoData);
                        if (info != null)
                        {
                            // For a base B and a complete-URL setting of /welcome, the success URL
                            // is B/welcome?complete=1. The cancel URL is built the same way with
                            // ?canceled=1.
                            string successUrl = string.Format("{0}{1}?complete=1", siteUrl, Helper.Settings.SubscriptionCompleteUrl);
                            string cancelUrl = siteUrl + Helper.Settings.SubscriptionCancelledUrl + "?canceled=1";

                            var client = new StripeClient(apiKey);
                            // Sets the protocol for every outgoing connection the process makes,
                            // before the first Stripe request in this method.
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                            string foreignId = "";
                            var user = Helper.Data.belvirio_Users_SelectById(info.UserId);
                            if (user != null && !string.IsNullOrEmpty(user.SubscriptionForeignUserId))
                            {
                                foreignId = user.SubscriptionForeignUserId;
                            }
                            // A stored id is kept only if Stripe still returns it as a live
                            // customer. A customer marked Deleted clears foreignId, so the next
                            // block creates a replacement.
                            if (!string.IsNullOrEmpty(foreignId))
                            {
                                var customerService = new CustomerService(client);
                                var customer = customerService.Get(foreignId);
                                if (customer == null || (customer != null && customer.Deleted == true))
                                {
                                    foreignId = string.Empty;
                                }
                            }
                            // Creates a customer from the token's email, full name and mobile. The
                            // new id is saved on the user record, so later webhooks can find this
                            // user by customer id.
                            if (string.IsNullOrEmpty(foreignId))
                            {
                                var newCustomerOptions = new CustomerCreateOptions
                                {
                                    Email = info.Email,
                                    Name = info.Firstname + " " + info.Surname,
                                    Phone = info.Mobile
                                };
                                var customerService = new CustomerService(client);
                                var newCustomer = customerService.Create(newCustomerOptions);
                                if (newCustomer != null)
                                {
                                    Helper.Data.belvirio_Users_Update(info.UserId, null, null, null, null, null, null, null, null, null, null, null, null, null, null, newCustomer.Id, null);
                                    foreignId = newCustomer.Id;
                                }
                            }
                            
                            // Sends one line item: the price id carried in the token, with
                            // quantity 1.
                            var subscriptionOptions = new List<SessionLineItemOptions>(){
                                new SessionLineItemOptions
                                {
                                    Price = info.StripePlanId,
                                    Quantity = 1,
                                }
                            };
                            // Card-only, subscription-mode session tied to the customer found or
                            // created above. For user 42 the reference id reads subscription_42.
                            var checkoutSessionOptions = new SessionCreateOptions
                            {
                                AllowedPaymentMethodTypes = new List<string> { "card" },
                                Mode = "subscription",
                                LineItems = subscriptionOptions,
                                SuccessUrl = successUrl,
                                CancelUrl = cancelUrl,
                                ClientReferenceId = "subscription_" + info.UserId,
                                BillingAddressCollection = null,
                                Customer = foreignId
                            };

                            var session = new SessionService(client);
                            var stripeCheckoutSession = session.Create(checkoutSessionOptions);
                            string stripeCheckoutSessionId = stripeCheckoutSession.Id;

                            // The page loads the script from the configured URL, starts it with
                            // the publishable key and redirects to the session. The callback sets
                            // both top and parent locations to the success URL, so a page shown
                            // inside a frame moves its outer window.
                            string redirect = "<script src=\"" + jsUrl + "\"></script>";
                            redirect += string.Format("<script>var stripe = Stripe('{0}');", publicKey);
                            redirect += "stripe.redirectToCheckout({";
                            redirect += string.Format("sessionId: '{0}'", stripeCheckoutSessionId);
                            redirect += "}).then(function(result) {";
                            redirect += string.Format("top.location='{0}';parent.location='{0}';", successUrl);
                            redirect += "});</script>";
                            var content = new StringBuilder();
                            content.AppendLine("<html><head>");
                            content.AppendLine(redirect);
                            content.AppendLine("</head><body>");
                            content.AppendLine("</body></html>");
                            context.Response.Write(content.ToString());
                        }
                    } else
                    {
                        // Reached only when the query string has no data parameter.
                        context.Response.Write("<p>User not found.</p>");
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the lookups, customer calls or session creation end here.
                    // The exception's message is shown inside the text.
                    context.Response.Write("<p>Error: " + ex.Message + ", we have already been notified of this error, please try again later.</p>");
                }
            }
            else
            {
                // Shown when no merchant record is stored under this name.
                context.Response.Write("<p>Merchant account is not setup, please contact your administrator.</p>");
            }
        }

        /// <summary>
        /// Webhook endpoint. It acts only when the merchantName query value equals
        /// stripesubscription, ignoring case; otherwise it writes nothing. When processing succeeds
        /// it writes OK, including for empty bodies and event types it does not handle.
        /// </summary>
        public void Response(HttpContext context)
        {
            if (context.Request.QueryString["merchantName"] != null && context.Request.QueryString["merchantName"].ToLower() == "stripesubscription")
            {
                var merchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("stripesubscription");
                if (merchant != null)
                {
                    try
                    {
                        // The services below are created without a client, so they rely on this
                        // static key.
                        StripeConfiguration.ApiKey = merchant.MerchantPreSharedKey;
                        var siteUrl = Helper.SiteUrl;
                        if (!string.IsNullOrEmpty(Helper.Settings.PaymentDomain))
                        {
                            siteUrl = Helper.Settings.PaymentDomain;
                        }
                        if (Helper.Settings.CheckoutUrlIsSsl)
                        {
                            siteUrl = siteUrl.Replace("http://", "https://");
                        }
                        // The merchant password serves as the webhook signing secret.
                        var endpointSecret = merchant.MerchantPassword;
                        // The raw body text is read unchanged, because the signature check is
                        // computed over the exact payload.
                        var json = new StreamReader(HttpContext.Current.Request.InputStream).ReadToEnd();

                        if (!string.IsNullOrEmpty(json))
                        {
                            // Verifies the signature header against the secret with a tolerance of
                            // 300 seconds, and does not throw on an API version mismatch. A failed
                            // check throws a StripeException, which the catch turns into status
                            // 400.
                            Event stripeEvent = EventUtility.ConstructEvent(json, context.Request.Headers["Stripe-Signature"], endpointSecret, 300, false);
                            if (stripeEvent.Type == "customer.subscription.updated" || stripeEvent.Type == "customer.subscription.created" || stripeEvent.Type == "customer.subscription.deleted")
                            {
                                // The fields are read from the parsed JSON by path rather than
                                // from the typed event. The plan values come from the first
                                // subscription item only. An empty items list makes FirstOrDefault
                                // return null, and the ToString call then throws into the catch
                                // with status 500.
                                var dataObject = JsonConvert.DeserializeObject<JObject>(json);
                                string customerId = dataObject["data"]["object"]["customer"].ToString();
                                string planName = dataObject["data"]["object"]["items"]["data"].Children()["plan"]["nickname"].FirstOrDefault().ToString();
                                string planId = dataObject["data"]["object"]["items"]["data"].Children()["plan"]["id"].FirstOrDefault().ToString();
                                string subStatus = dataObject["data"]["object"]["status"].ToString();
                                string invoice = dataObject["data"]["object"]["latest_invoice"].ToString();
                                string card = null;
                                // amount_decimal is in the smallest currency unit. For example,
                                // "1999" parses to 1999, becomes 19.99m, and ends as 19.99 as a
                                // double.
                                long amountInCents = long.Parse(dataObject["data"]["object"]["items"]["data"].Children()["plan"]["amount_decimal"].FirstOrDefault().ToString());
                                decimal amount = ((decimal)amountInCents) / 100;
                                double dblAmount = double.Parse(amount.ToString());

                                // set default payment method for Stripe Portal
                                if (stripeEvent.Type == "customer.subscription.created")
                                {
                                    var customerService = new CustomerService();
                                    Customer stripeCustomer = customerService.Get(customerId, new CustomerGetOptions { Expand = new List<string> { "subscriptions" } });
                                    string paymentMethodId = stripeCustomer.Subscriptions.FirstOrDefault().DefaultPaymentMethodId;
                                    var customerOptions = new CustomerUpdateOptions
                                    {
                                        InvoiceSettings = new CustomerInvoiceSettingsOptions
                                        {
                                            DefaultPaymentMethod = paymentMethodId,
                                        }
                                    };
                                    customerService.Update(customerId, customerOptions);
                                }

                                // Events for a customer id that no user holds are acknowledged
                                // with OK and otherwise ignored.
                                var user = Helper.Data.belvirio_Users_SelectBySubscriptionForeignUserId(customerId);
                                if (user != null)
                                {
                                    var userId = user.Id;
                                    // update subcription to paid
                                    if (subStatus.ToLower() == "active")
                                    {
                                        // A free plan with an amount of 0 records no payment,
                                        // order or access, even when active.
                                        if (dblAmount > 0)
                                        {
                                            // Builds the card summary from the first card payment
                                            // method, as last four digits, expiry month and expiry
                                            // year joined by '~'. It stays null if the customer
                                            // has no card.
                                            var paymentOptions = new PaymentMethodListOptions
                                            {
                                                Customer = customerId,
                                                Type = "card",
                                            };
                                            var paymentMethodService = new PaymentMethodService();
                                            StripeList<PaymentMethod> stripePaymentMethods = paymentMethodService.List(paymentOptions);
                                            var paymentMethod = stripePaymentMethods.FirstOrDefault();
                                            if (paymentMethod != null)
                                            {
                                                card = paymentMethod.Card.Last4 + "~" + paymentMethod.Card.ExpMonth + "~" + paymentMethod.Card.ExpYear;
                                            }
                                            
                                            // Every created or updated event arriving with active
                                            // status runs this block. Each such event inserts
                                            // another membership payment, order and order item.
                                            Helper.Data.belvirio_MembershipPayment_Insert(userId, DateTime.Now, dblAmount, planName, "Stripe");

                                            // The order's totals all take the plan amount, with
                                            // zero in the other numeric slots. It carries the
                                            // latest invoice id as its reference.
                                            var order = Helper.Data.belvirio_OrderInsert(userId, string.Empty,
                                            dblAmount, 0, 0, dblAmount, 0,
                                            dblAmount,
                                            string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                            string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                            string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                            string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                            OrderType.Web, string.Empty,
                                            "Stripe-Membership", 0,
                                            "Stripe",
                                            invoice, string.Empty, string.Empty, string.Empty, string.Empty);
                                            // Uses OrderId.Value, so the insert must return an
                                            // order with an id.
                                            Helper.Data.belvirio_OrderItemsInsert(order.OrderId.Value, planName, planName, 1, dblAmount, false, false, 0, string.Empty, string.Empty, 0, 0, string.Empty, "Stripe-Membership", null, invoice);

                                            // Marks the new order completed and stores the invoice
                                            // id and the subscription status on it.
                                            Helper.Data.belvirio_OrderUpdateStatus(order.OrderId.Value, (int)PaymentStatuses.Completed, invoice, subStatus);

                                            // Finds the local product by the Stripe plan id. The
                                            // product supplies the user types to grant and the
                                            // billing frequency. With no match, the user and the
                                            // product link are left unchanged.
                                            var subscriptionProduct = Helper.Data.belvirio_SubscriptionProducts_SelectByForeignId(planId).FirstOrDefault();
                                            if (subscriptionProduct != null)
                                            {
                                                Helper.Data.belvirio_Users_Update(userId,
                                                    null, null, null, null, null, null, null, null, null, null, null, null,
                                                    subscriptionProduct.UserTypeIds,
                                                    null, null, card);

                                                // The end date counts from the local time this event
                                                // arrives, not from Stripe's billing period. A month
                                                // frequency gives now plus one month, and any
                                                // unrecognised frequency falls back to seven days.
                                                DateTime subscriptionEnds = (DateTime)System.DateTime.Now;
                                                switch (subscriptionProduct.Frequency.ToLower())
                                                {
                                                    case "day":
                                                        subscriptionEnds = System.DateTime.Now.AddDays(1);
                                                        break;
                                                    case "week":
                                                        subscriptionEnds = System.DateTime.Now.AddDays(7);
                                                        break;
                                                    case "month":
                                                        subscriptionEnds = System.DateTime.Now.AddMonths(1);
                                                        break;
                                                    case "year":
                                                        subscriptionEnds = System.DateTime.Now.AddYears(1);
                                                        break;
                                                    default:
                                                        subscriptionEnds = System.DateTime.Now.AddDays(7);
                                                        break;
                                                }

                                                // Writes the link between this product and user with
                                                // the current status and the computed end date.
                                                Helper.Data.belvirio_SubscriptionProductsToUser_UpdateInsert(subscriptionProduct.Id, userId, subStatus, null, subscriptionEnds);
                                            }
                                        }
                                    }
                                    else if (subStatus.ToLower() == "canceled" ||  subStatus.ToLower() == "unpaid" || subStatus.ToLower() == "past_due")
                                    {
                                        // Takes the user's product link with the highest Id. If
                                        // that link is paused, the status label becomes the pause
                                        // text, and NextPaymentDate must then have a value.
                                        var subscriptionProduct = Helper.Data.belvirio_SubscriptionProducts_SelectByUserId(userId).OrderByDescending(a => a.Id).FirstOrDefault();
                                        if (subscriptionProduct != null)
                                        {
                                            if (subscriptionProduct.Status.ToLower() == "paused")
                                            {
                                                subStatus = "paused until: " + subscriptionProduct.NextPaymentDate.Value.ToString("dd/MM/yyyy");
                                            }
                                        }
                                        // Records a zero-amount payment labelled with the plan and
                                        // the upper-cased status. For example, plan Gold canceled
                                        // gives "Gold (CANCELED)". It then passes "2" in the same
                                        // argument slot that the active branch uses for the
                                        // product's user types.
                                        Helper.Data.belvirio_MembershipPayment_Insert(userId, DateTime.Now, 0, planName + " (" + subStatus.ToUpper() + ")", "Stripe");
                                        Helper.Data.belvirio_Users_Update(userId, null, null, null, null, null, null, null, null, null, null, null, null, "2", null, null, null);
                                    }
                                }
                            } else if (stripeEvent.Type == "customer.deleted")
                            {
                                var dataObject = JsonConvert.DeserializeObject<JObject>(json);
                                string customerId = dataObject["data"]["object"]["id"].ToString();
                                var user = Helper.Data.belvirio_Users_SelectBySubscriptionForeignUserId(customerId);
                                if (user != null)
                                {
                                    Helper.Data.belvirio_Users_Update(user.Id, null, null, null, null, null, null, null, null, null, null, null, null, null, null, string.Empty, null);
                                }
                            }
                        }
                        context.Response.Write("OK");
                    }
                    catch (Exception ex)
                    {
                        // A StripeException, which includes a failed signature check, gives status
                        // 400; any other exception gives 500. The message and stack trace are
                        // passed to belvirio_Emailing_Insert with Helper.SiteEmail as the address
                        // values.
                        context.Response.StatusCode = ex is StripeException ? 400 : 500;
                        Helper.Data.belvirio_Emailing_Insert("Stripe Pay Error",
                            ex.Message + " - " + ex.StackTrace,
                            EmailType.HTML,
                            DateTime.Now,
                            Helper.SiteEmail,
                            Helper.SiteEmail,
                            false,
                            Guid.NewGuid(),
                            false,
                            Guid.NewGuid(),
                            Helper.SiteEmail);
                    }
                }
            }
        }
    }
}
