/*
 * Implements the Stripe payment merchant: Pay serves browser requests and Response handles Stripe
 * webhook calls. Pay loads the merchant record named "stripe" and creates a Stripe Checkout
 * session, either in setup mode to save a card or in payment mode for an order. It then writes a
 * bare HTML page whose script sends the browser to Stripe Checkout. Response verifies the webhook
 * signature and, on checkout.session.completed, either marks the order paid, clears the basket and
 * raises the payment event, or attaches the saved card to the customer and stores a card summary
 * on the user. Both methods set the static StripeConfiguration.ApiKey, which is shared by every
 * request in the process; Pay also sets the process-wide TLS protocol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace _BelvirioCore.Classes.PaymentMerchants
{
    public class Stripe : IPaymentMerchant
    {
        /// <summary>
        /// The query string picks the branch, in this order: newcardcomplete, then newcard, then an
        /// order payment by invoiceId. Any exception inside the branches is written to the page as
        /// its message. A missing merchant record gets a fixed message and no Stripe call.
        /// </summary>
        public void Pay(System.Web.HttpContext context)
        {
            context.Response.ContentType = "text/html";

            //look for merchant account setup
            var merchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("stripe");

            if (merchant != null)
            {
                try
                {
                    // The success URL built in the newcard branch carries both newcard=1 and
                    // newcardcomplete=1, so this test must come first; otherwise a return from
                    // Stripe would start another setup session.
                    if (context.Request.QueryString["newcardcomplete"] != null)
                    {
                        context.Response.Write("Card added successfully.");
                    }
                    else if (context.Request.QueryString["newcard"] != null)
                    {
                        // The merchant record fields are reused: MerchantPreSharedKey is the
                        // secret API key, MerchantUsername the publishable key given to Stripe.js,
                        // and MerchantUrl the script source.
                        var apiKey = merchant.MerchantPreSharedKey;
                        var pubKey = merchant.MerchantUsername;
                        var jsLink = merchant.MerchantUrl;

                        var domain = Helper.SiteUrl;

                        if (!domain.StartsWith("http"))
                        {
                            domain = domain = "http://" + domain;
                        }

                        var extraQsString = "newcard=1&email=" + System.Web.HttpUtility.UrlEncode(context.Request.QueryString["email"]);

                        domain += string.Format("/PaymentMerchant.ashx?{0}&SendToMerchant=1&merchantName=stripe", extraQsString);

                        global::Stripe.StripeConfiguration.ApiKey = apiKey;

                        var lineItems = new List<global::Stripe.Checkout.SessionLineItemOptions>();

                        var successUrl = string.Format("{0}&newcardcomplete=1", domain);

                        var cancelUrl = domain + "&canceled=1";

                        // Setup mode collects a card without charging. custId becomes
                        // ClientReferenceId, which Response later uses as the Stripe customer id.
                        // Response treats a reference that parses to a positive number as an order
                        // id, so this value must not be numeric.
                        var options = new global::Stripe.Checkout.SessionCreateOptions
                        {
                            AllowedPaymentMethodTypes = new List<string>
                        {
                          "card",
                        },
                            Mode = "setup",
                            SuccessUrl = successUrl,
                            CancelUrl = cancelUrl,
                            CustomerEmail = context.Request.QueryString["email"],
                            ClientReferenceId = context.Request.QueryString["custId"]
                        };

                        // The session service uses this client, while the static ApiKey set above
                        // serves services that are built without a client.
                        var client = new global::Stripe.StripeClient(apiKey);

                        // You can use Stripe.ServicePointManager.SetupCheck() while configuring your
                        // SDK to check that all required factors for support for TLS 1.2 are
                        // satisfied in your environment.
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                        var service = new global::Stripe.Checkout.SessionService(client);

                        // A failed Stripe call throws, and the outer catch writes the message to
                        // the page.
                        var session = service.Create(options);

                        var sessionId = session.Id;

                        // The page loads Stripe.js from the merchant's script link, initialises it
                        // with the publishable key and redirects to the session; its then callback
                        // sends both the top and the parent frame to the success URL.
                        var jsScript = "<script src=\"" + jsLink + "\"></script>";

                        jsScript += string.Format("<script>var stripe = Stripe('{0}');", pubKey);

                        jsScript += "stripe.redirectToCheckout({";

                        jsScript += string.Format("sessionId: '{0}'", sessionId);

                        jsScript += "}).then(function(result) {";

                        jsScript += string.Format("top.location='{0}';parent.location='{0}';", successUrl);

                        jsScript += "});</script>";

                        // The body stays empty; the page exists only to run the script in its
                        // head.
                        StringBuilder sb = new StringBuilder();

                        sb.AppendLine("<html><head>");

                        sb.AppendLine(jsScript);

                        sb.AppendLine("</head><body>");

                        sb.AppendLine("</body></html>");

                        context.Response.Write(sb.ToString());
                    }
                    else
                    {
                        //get variables from merchant account
                        var apiKey = merchant.MerchantPreSharedKey;
                        var pubKey = merchant.MerchantUsername;
                        var jsLink = merchant.MerchantUrl;

                        //get current site as this must be the same domain they set up as their site in the stripe admin area
                        var domain = Helper.SiteUrl;

                        //this is handy to enforce that payments always appear for your domain, e.g. if org.yoursite.biz is the same as yoursite.biz you can enforce the payment is always completed at one place, not the other
                        if (!string.IsNullOrEmpty(Helper.Settings.PaymentDomain))
                        {
                            domain = Helper.Settings.PaymentDomain;
                        }
                        //optionally replace http with https if you need it
                        if (Helper.Settings.CheckoutUrlIsSsl)
                        {
                            domain = domain.Replace("http://", "https://");
                        }

                        global::Stripe.StripeConfiguration.ApiKey = apiKey;

                        var lineItems = new List<global::Stripe.Checkout.SessionLineItemOptions>();

                        // invoiceId is required: a missing or non-numeric value makes long.Parse
                        // throw, and the outer catch shows the error.
                        var invoiceId = long.Parse(context.Request.QueryString["invoiceId"]);

                        var order = Helper.Data.belvirio_OrderSelectById(invoiceId, 0L);

                        if (order != null)
                        {
                            //set up the callback urls, use merchant settings if any setup in admin, otherwise use site settings

                            string completePage = Helper.Settings.CheckoutCompleteUrl;
                            // Both pages start from CheckoutCompleteUrl; a non-empty success or
                            // cancel URL on the merchant record overrides each one separately.
                            string cancelPage = Helper.Settings.CheckoutCompleteUrl;

                            if (!string.IsNullOrEmpty(merchant.MerchantSuccessUrl))
                            {
                                completePage = merchant.MerchantSuccessUrl;
                            }

                            if (!string.IsNullOrEmpty(merchant.MerchantCancelUrl))
                            {
                                cancelPage = merchant.MerchantCancelUrl;
                            }

                            string successUrl = string.Format("{0}{1}?complete={2}", domain, completePage, Helper.EncryptUrlString(order.Id.ToString()));

                            string cancelUrl = domain + cancelPage + "?canceled=1";

                            // The whole order is sent as one line of quantity 1; a zero or
                            // negative total sends no line items at all.
                            if (order.Total > 0)
                            {
                                //add the order to the line items
                                var lineOrder = new global::Stripe.Checkout.SessionLineItemOptions();
                                lineOrder.PriceData = new global::Stripe.Checkout.SessionLineItemPriceDataOptions();
                                lineOrder.PriceData.ProductData = new global::Stripe.Checkout.SessionLineItemPriceDataProductDataOptions();
                                // Name and description both come from the basket description; the
                                // currency comes from ShopBasket as well.
                                lineOrder.PriceData.ProductData.Name = ShopBasket.BasketDescription;
                                lineOrder.PriceData.ProductData.Description = ShopBasket.BasketDescription;
                                lineOrder.Quantity = 1;
                                lineOrder.PriceData.Currency = ShopBasket.Currency;
                                // Converts the amount to minor units by formatting it with two
                                // decimals and removing the point: 12.5 becomes "12.50" and then
                                // 1250; 0.07 becomes "007" and then 7.
                                lineOrder.PriceData.UnitAmount = long.Parse(order.Total.ToString("0.00").Replace(".",""));
                                lineItems.Add(lineOrder);
                            }
                            
                            // ClientReferenceId carries the order id, and Response parses it back
                            // to find the order once the payment completes.
                            var options = new global::Stripe.Checkout.SessionCreateOptions
                            {
                                AllowedPaymentMethodTypes = new List<string>
                                {
                                  "card",
                                },
                                Mode = "payment",
                                LineItems = lineItems,
                                SuccessUrl = successUrl,
                                CancelUrl = cancelUrl,
                                CustomerEmail = order.UsersEmailAddress,
                                ClientReferenceId = order.Id.ToString(),
                                BillingAddressCollection = null
                            };

                            var client = new global::Stripe.StripeClient(apiKey);

                            // You can use Stripe.ServicePointManager.SetupCheck() while configuring your
                            // SDK to check that all required factors for support for TLS 1.2 are
                            // satisfied in your environment.
                            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                            // Same session creation and redirect page as the card setup branch,
                            // now for the payment session.
                            var service = new global::Stripe.Checkout.SessionService(client);
                            
                            var session = service.Create(options);

                            var sessionId = session.Id;

                            //now build the HTML to return

                            var jsScript = "<script src=\"" + jsLink + "\"></script>";

                            jsScript += string.Format("<script>var stripe = Stripe('{0}');", pubKey);

                            jsScript += "stripe.redirectToCheckout({";

                            jsScript += string.Format("sessionId: '{0}'", sessionId);

                            jsScript += "}).then(function(result) {";

                            jsScript += string.Format("top.location='{0}';parent.location='{0}';", successUrl);

                            jsScript += "});</script>";

                            StringBuilder sb = new StringBuilder();

                            sb.AppendLine("<html><head>");

                            sb.AppendLine(jsScript);

                            sb.AppendLine("</head><body>");

                            sb.AppendLine("</body></html>");

                            context.Response.Write(sb.ToString());
                        }
                        else
                        {
                            // Reached when the invoiceId names no order; no session is created.
                            context.Response.Write("<p>Order not found.</p>");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception message is placed directly in the page shown to the customer.
                    context.Response.Write("<p>Error: " + ex.Message + ", we have already been notified of this error, please try again later.</p>");
                }
            }
            else
            {
                context.Response.Write("<p>Merchant account is not setup, please contact your administrator.</p>");
            }
        }

        /// <summary>
        /// Webhook endpoint: it acts only when merchantName is "stripe" in any letter case and
        /// otherwise writes nothing. Every verified event is answered "OK - &lt;type&gt;",
        /// including types it does not handle. Failures set status 400 for Stripe exceptions and
        /// 500 for others, and queue an email with the message and stack trace to the site address.
        /// </summary>
        public void Response(System.Web.HttpContext context)
        {
            //respond, but only if the request is for stripe
            if (context.Request.QueryString["merchantName"] != null && context.Request.QueryString["merchantName"].ToLower() == "stripe")
            {
                //look for merchant account setup
                var merchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("stripe");

                if (merchant != null)
                {
                    try
                    {
                        // The SetupIntent, PaymentMethod and Customer services below are built
                        // without a client, so they depend on this static key.
                        global::Stripe.StripeConfiguration.ApiKey = merchant.MerchantPreSharedKey;

                        //get current site as this must be the same domain they set up as their site in the stripe admin area
                        var domain = Helper.SiteUrl;

                        //this is handy to enforce that payments always appear for your domain, e.g. if org.yoursite.biz is the same as yoursite.biz you can enforce the payment is always completed at one place, not the other
                        if (!string.IsNullOrEmpty(Helper.Settings.PaymentDomain))
                        {
                            domain = Helper.Settings.PaymentDomain;
                        }
                        //optionally replace http with https if you need it
                        if (Helper.Settings.CheckoutUrlIsSsl)
                        {
                            domain = domain.Replace("http://", "https://");
                        }

                        // MerchantPassword holds the webhook signing secret.
                        string endpointSecret = merchant.MerchantPassword;
                        
                        // The raw body must be read unchanged, because the signature is checked
                        // against these exact contents.
                        var json = new System.IO.StreamReader(System.Web.HttpContext.Current.Request.InputStream).ReadToEnd();

                        // ConstructEvent checks the Stripe-Signature header against the secret and
                        // throws a StripeException when it does not match, which leads to a 400.
                        // Turning off the version check lets events from another API version
                        // through.
                        var stripeEvent = global::Stripe.EventUtility.ConstructEvent(
                            json,
                            context.Request.Headers["Stripe-Signature"],
                            endpointSecret,
                            throwOnApiVersionMismatch: false
                        );

                        // The body is parsed a second time as JSON so that fields of data.object
                        // can be read by name.
                        JObject data_object = JObject.Parse(json);

                        // Handle the checkout.session.completed event
                        if (stripeEvent.Type == "checkout.session.completed")
                        {
                            // data.Children() yields the "object" property, and its Children()
                            // yields the session object whose client_reference_id is read.
                            string clientReferenceId = data_object["data"].Children().Children()["client_reference_id"].FirstOrDefault().ToString();
                            long orderId = 0;

                            // TryParse leaves 0 on failure, so customer ids, "subscription..."
                            // references and empty values all go to the else branch.
                            long.TryParse(clientReferenceId, out orderId);

                            if (orderId > 0)
                            {
                                // The payment intent id is stored on the order both as
                                // "stripe-<id>" and as the raw id, and is passed to the event as
                                // the merchant response.
                                var paymentIntentId = data_object["data"].Children().Children()["payment_intent"].FirstOrDefault().ToString();

                                //get the order and mark it paid in the database
                                var paid = PaymentStatuses.PaymentComplete;

                                // Marks the order as PaymentComplete before the basket is cleared
                                // and the event is raised; the event receives the order reloaded
                                // after this update.
                                var updateOrder = Helper.Data.belvirio_OrderUpdateStatus(orderId, (int)paid, "stripe-" + paymentIntentId, paymentIntentId).SingleOrDefault();

                                //clear the basket now the order is paid
                                Helper.Data.belvirio_ECommerceBaskets_DeleteByUserId(updateOrder.UsersId.Value);

                                //call the event handler function
                                BelvirioEvents.Instance.OnPaymemtEvent(this, new PaymentEventArgs
                                {
                                    MerchantFullResponse = paymentIntentId,
                                    BelvirioOrder = Helper.Data.belvirio_OrderSelectById(orderId, 0L),
                                    BelvirioOrderItems = Helper.Data.belvirio_OrderItemsSelectByOrderId(orderId).ToList(),
                                    BelvirioOrderOptions = Helper.Data.belvirio_OrderOptionsSelectByOrderId(orderId).ToList()


                                });
                            }
                            else if(!clientReferenceId.ToLower().StartsWith("subscription"))
                            {
                                //this is for saving of a new card details
                                try {

                                    // Setup-mode sessions carry a setup_intent, whose payment
                                    // method is the card just entered.
                                    string setupIntentId = data_object["data"].Children().Children()["setup_intent"].FirstOrDefault().ToString();

                                    var setupIntentService = new global::Stripe.SetupIntentService();

                                    var setupIntent = setupIntentService.Get(setupIntentId);

                                    var attachOptions = new global::Stripe.PaymentMethodAttachOptions
                                    {
                                        Customer = clientReferenceId,
                                    };

                                    var paymentMethodService = new global::Stripe.PaymentMethodService();

                                    // The card must be attached to the customer before it can be
                                    // set as that customer's default invoice payment method below.
                                    paymentMethodService.Attach(setupIntent.PaymentMethodId, attachOptions);

                                    var customerService = new global::Stripe.CustomerService();

                                    var updateOptions = new global::Stripe.CustomerUpdateOptions
                                    {
                                        InvoiceSettings = new global::Stripe.CustomerInvoiceSettingsOptions
                                        {
                                            DefaultPaymentMethod = setupIntent.PaymentMethodId,
                                        },
                                    };

                                    customerService.Update(clientReferenceId, updateOptions);

                                    //save last 4 and card ex date to user
                                    var userItem = Helper.Data.belvirio_Users_SelectBySubscriptionForeignUserId(clientReferenceId);
                                    // A card summary is stored only when a user is linked to this
                                    // Stripe customer id.
                                    if (userItem != null)
                                    {
                                        var paymentMethod = new global::Stripe.PaymentMethodListOptions
                                        {
                                            Customer = clientReferenceId,
                                            Type = "card",
                                        };

                                        var listMethodService = new global::Stripe.PaymentMethodService();

                                        global::Stripe.StripeList<global::Stripe.PaymentMethod> paymentMethods = listMethodService.List(
                                            paymentMethod
                                        );

                                        //update card on database
                                        string descCard = null;

                                        // The first card in the list is taken. The summary has the
                                        // form last4~month~year, for example "4242~12~2030", and
                                        // stays null when the customer has no card.
                                        var methodDetail = paymentMethods.FirstOrDefault();

                                        if (methodDetail != null)
                                        {
                                            descCard = methodDetail.Card.Last4 + "~" + methodDetail.Card.ExpMonth + "~" + methodDetail.Card.ExpYear;
                                        }

                                        // Only the last argument, the card summary, carries a
                                        // value; all the others are passed as null.
                                        Helper.Data.belvirio_Users_Update(userItem.Id, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, descCard);


                                    }

                                } catch (Exception ex)
                                {
                                    // Card-saving errors are emailed and absorbed here, so the
                                    // webhook still writes OK for this event.
                                    Helper.Data.belvirio_Emailing_Insert("New Card Error", ex.Message, _BelvirioCore.CmsDataServiceWcf.EmailType.HTML, DateTime.Now, "developer@mail.example", "developer@mail.example", false, Guid.NewGuid(), false, Guid.NewGuid(), "developer@mail.example");
                                }
                            }
                        }

                        // Reached for every event whose signature checked out, whether or not its
                        // type was handled.
                        context.Response.Write("OK - " + stripeEvent.Type);


                    }
                    catch (Exception ex)
                    {
                        // A Stripe exception, such as a failed signature check, gives 400; any
                        // other error gives 500.
                        context.Response.StatusCode = ex is global::Stripe.StripeException ? 400 : 500;
                        Helper.Data.belvirio_Emailing_Insert("Stripe Pay Error", ex.Message + " - " + ex.StackTrace, _BelvirioCore.CmsDataServiceWcf.EmailType.HTML, DateTime.Now, Helper.SiteEmail, Helper.SiteEmail, false, Guid.NewGuid(), false, Guid.NewGuid(), Helper.SiteEmail);
                    }
                }
            }
        }
    }
}
