/*
 * Carries out subscription actions against the Stripe API for one request and writes back a single
 * plain string. The action comes from the first field of a decrypted, tilde-separated query value
 * named data. The secret key comes from the site's merchant record named stripesubscription. It is
 * set both globally on StripeConfiguration and on a StripeClient in each branch, so services built
 * with and without a client use the same account. Each branch reads further fields by position and
 * turns the outcome (a plan id, a status, card digits or an exception message) into the response.
 * The StripeData session entry is set to null whenever a data value was supplied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Data.Linq;
using _BelvirioData;
using _BelvirioCore.Classes;
using Stripe;

namespace _BelvirioCore.Handlers
{
    /// <summary>
    /// Summary description for StripeActions
    /// </summary>
    public class StripeActions : IHttpHandler, IReadOnlySessionState
    {
        /// <summary>
        /// The response starts as "not valid" and stays that way when the context or the data value
        /// is missing, when no merchant record matches, or when the action is "add-details" or
        /// unknown.
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            string responce = "not valid";
            if (context != null)
            {
                if (context.Request.QueryString["data"] != null)
                {
                    var settings = Helper.DataConnection.Site_Select_All();
                    // Currency is taken from the first site row and is applied to every plan this
                    // request creates.
                    string currency = settings.FirstOrDefault().Currency;
                    // SingleOrDefault gives null when no merchant row matches, which skips every
                    // action; more than one matching row makes it throw.
                    var stripeOptions = Helper.DataConnection.belvirio_ECommerceMerchants_Select_ByMerchantName("stripesubscription", false, Helper.SiteId).SingleOrDefault();
                    if (stripeOptions != null)
                    {
                        string apiSecret = stripeOptions.MerchantPreSharedKey;
                        // Setting the global key lets the services below that are built without a
                        // client, such as PlanService, CustomerService and ProductService in the
                        // delete branch, use the same secret.
                        StripeConfiguration.ApiKey = apiSecret;
                        // Field 0 is the action and the meaning of the other fields depends on it;
                        // for example "new-product~Gold~Month~9.99" gives name Gold, interval
                        // Month and price 9.99.
                        string[] qS = Helper.DecryptUrlString(context.Request.QueryString["data"]).Split('~').ToList().ToArray();
                        if (qS.Length > 0)
                        {
                            // The action is lowercased before comparison, so "New-Product" selects
                            // the same branch.
                            if (qS.First().ToLower() == "new-product")
                            {
                                //new product plan
                                try
                                {
                                    // The price becomes the smallest currency unit: 9.99 times 100
                                    // is a float just under 999, and Convert.ToInt64 rounds it to
                                    // 999. float.Parse reads the decimal separator by the server
                                    // culture.
                                    long price = Convert.ToInt64(float.Parse(qS[3]) * 100);
                                    // The product is created first, as type "service" named from
                                    // field 1, because the plan below must reference its id.
                                    var productCreateOptions = new ProductCreateOptions
                                    {
                                        Name = qS[1],
                                        Type = "service",
                                    };
                                    var client = new StripeClient(apiSecret);
                                    // This sets TLS 1.2 for every outgoing connection in the
                                    // process, not just this call, before the first request of the
                                    // branch.
                                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                                    var productService = new ProductService(client);
                                    var product = productService.Create(productCreateOptions);
                                    // For the example above, the nickname is "Month - Gold" and
                                    // the interval is the lowercased field 2, "month".
                                    var createOptions = new PlanCreateOptions
                                    {
                                        Nickname = qS[2] + " - " + qS[1],
                                        Amount = price,
                                        Interval = qS[2].ToLower(),
                                        Currency = currency,
                                        Product = product.Id,
                                    };
                                    var service = new PlanService();
                                    var plan = service.Create(createOptions);
                                    // The caller receives the new plan id on success.
                                    responce = plan.Id;
                                }
                                catch (Exception ex)
                                {
                                    // Any failure, including a bad price or too few fields,
                                    // returns the exception message instead of an id.
                                    responce = ex.Message;
                                }
                            }
                            else if (qS.First().ToLower() == "delete-product")
                            {
                                //delete product plan
                                try
                                {
                                    // Field 1 here is a plan id; the list gathers that plan's
                                    // subscriptions so the response below can report whether any
                                    // existed.
                                    var subscriptionListOptions = new SubscriptionListOptions()
                                    {
                                        Limit = 20000,
                                        Plan = qS[1]
                                    };
                                    var client = new StripeClient(apiSecret);
                                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                                    var service = new SubscriptionService(client);
                                    var subscriptions = service.List(subscriptionListOptions);

                                    var planService = new PlanService();
                                    // The product id is read from the plan before the plan is
                                    // deleted; the plan and then its product are deleted in that
                                    // order.
                                    var plan = planService.Get(qS[1]);
                                    string productKey = plan.ProductId;
                                    planService.Delete(qS[1]);
                                    var productService = new ProductService();
                                    var product = productService.Delete(productKey);
                                    // The count only chooses the response text: the deletes above
                                    // have already run whichever way this goes.
                                    if (subscriptions.Count() == 0)
                                    {
                                        // The product's deletion flag is written as text.
                                        responce = product.Deleted.ToString();
                                    }
                                    else
                                    {
                                        responce = "HasSubscriptions";
                                    }

                                }
                                catch (Exception ex)
                                {
                                    // A "no such" message, matched case-insensitively, is answered
                                    // with lowercase "true". Any other failure leaves the response
                                    // as "not valid".
                                    if (ex.Message.ToLower().Contains("no such"))
                                    {
                                        responce = "true";
                                    }
                                }
                            }
                            else if (qS.First().ToLower() == "pause-user")
                            {
                                //update plan
                                try
                                {
                                    var customerService = new CustomerService();
                                    // Field 1 is the plan id, field 2 the customer id and field 3
                                    // the resume date. A customer that can't be fetched throws,
                                    // and its message becomes the response.
                                    var customer = customerService.Get(qS[2]);
                                    string paymentMethodName = customer.InvoiceSettings.DefaultPaymentMethodId;
                                    var client = new StripeClient(apiSecret);
                                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                                    var service = new SubscriptionService(client);
                                    var subscriptionListOptions = new SubscriptionListOptions()
                                    {
                                        Limit = 20000,
                                        Plan = qS[1],
                                        Customer = qS[2]
                                    };
                                    var subscriptions = service.List(subscriptionListOptions);
                                    // Only the first subscription matching both the plan and the
                                    // customer is paused.
                                    var subscription = subscriptions.FirstOrDefault();
                                    if (subscription != null)
                                    {
                                        var subscriptionUpdateOptions = new SubscriptionUpdateOptions()
                                        {
                                            PauseCollection = new SubscriptionPauseCollectionOptions()
                                            {
                                                Behavior = "keep_as_draft",
                                                ResumesAt = DateTime.Parse(qS[3]),
                                            }
                                        };
                                        var sub = service.Update(subscription.Id, subscriptionUpdateOptions);
                                        // The response is the status the update call returns for
                                        // the paused subscription.
                                        responce = sub.Status;
                                    }
                                    else
                                    {
                                        // No subscription for this plan and customer is reported
                                        // as "Canceled".
                                        responce = "Canceled";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    responce = ex.Message;
                                }
                            }
                            else if (qS.First().ToLower() == "re-activate-user")
                            {
                                //update plan
                                try
                                {
                                    var customerService = new CustomerService();
                                    var customer = customerService.Get(qS[2]);
                                    string paymentMethodName = customer.InvoiceSettings.DefaultPaymentMethodId;
                                    var client = new StripeClient(apiSecret);
                                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                                    var service = new SubscriptionService(client);
                                    var subscriptionListOptions = new SubscriptionListOptions()
                                    {
                                        Limit = 20000,
                                        Plan = qS[1],
                                        Customer = qS[2]
                                    };

                                    var subscriptions = service.List(subscriptionListOptions);
                                    var subscription = subscriptions.FirstOrDefault();
                                    // When no matching subscription exists, the response stays
                                    // "not valid".
                                    if (subscription != null)
                                    {
                                        var subscriptionUpdateOptions = new SubscriptionUpdateOptions();
                                        // Sending pause_collection as an empty value asks the API
                                        // to unset the pause, so collection resumes.
                                        subscriptionUpdateOptions.AddExtraParam("pause_collection", "");
                                        var sub = service.Update(subscription.Id, subscriptionUpdateOptions);
                                        responce = sub.Status;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    responce = ex.Message;
                                }
                            }
                            else if (qS.First().ToLower() == "details"){
                                // Unlike the other branches, nothing here catches exceptions, so a
                                // failed card lookup escapes ProcessRequest. "No Details" remains
                                // when the customer has no card.
                                responce = "No Details";
                                // fetch card details
                                var client = new StripeClient(apiSecret);
                                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                                var service = new CardService(client);
                                var listOptions = new CardListOptions { Limit = 1 };
                                // Cards are listed for the customer id in field 2, and only the
                                // first is kept.
                                var card = service.List(qS[2], listOptions).FirstOrDefault();
                                if (card != null)
                                {
                                    // The reply has the form last4~month~year, for example
                                    // "4242~12~2030".
                                    responce = card.Last4 + "~" + card.ExpMonth + "~" + card.ExpYear;
                                }

                            }
                            else if (qS.First().ToLower() == "add-details"){
                            }
                        }
                    }
                    HttpContext.Current.Session["StripeData"] = null;
                }
            }
            // The response is written through HttpContext.Current rather than the context
            // parameter.
            HttpContext.Current.Response.Write(responce);
        }

        /// <summary>
        /// Returning false makes ASP.NET build a new handler instance for each request.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
