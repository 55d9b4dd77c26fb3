/*
 * Starts a hosted card payment for a stored order and later records its outcome, using merchant
 * settings looked up by the name "eway". Pay reads the order, its items and its options, and
 * serializes them into JSON through the nested classes. It posts that JSON with Basic
 * authentication to get an access code and a shared payment URL, keeps the access code in session,
 * and writes a page that opens the payment modal. When the modal finishes, its callback sends the
 * browser to PaymentMerchant.ashx with merchantName=eway, the value Response tests. Response needs
 * the access code that Pay left in the same session; it queries the result, updates the order
 * status, clears the basket, raises the payment event and redirects to checkout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;

namespace _BelvirioCore.Classes.PaymentMerchants
{
    /// <summary>
    /// Holds no fields, so all state passed from Pay to Response travels through the session and
    /// the order tables.
    /// </summary>
    public class eWay : IPaymentMerchant
    {
        #region "Payment"

        // To integrate with eWay you can use a number of different methods - this one uses JSON to submit the basket.
        // Documentation used to build this payment gateway: https://eway.io/api-v3/#create-an-access-code
        public void Pay(HttpContext context)
        {
            // Take note of the following line, it is important for the client to clear the current body and send only html to return to lightBox
            // Not wanting to include full HTML back to our colorbox page we want just html for the body
            context.Response.ContentType = "text/html";

            // A null result means no merchant row exists, and Pay then writes only the setup
            // message at the end.
            var ecommerceMerchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("eway");

            if (ecommerceMerchant != null)
            {
                // Any exception inside ends as an error paragraph written in place of the payment
                // page. This includes a missing or non-numeric invoiceId query value failing
                // long.Parse, a failed HTTP call and unparseable JSON.
                try
                {
                    // Joined as key:password and later base64-encoded into the Basic Authorization
                    // header.
                    string Key = ecommerceMerchant.MerchantPreSharedKey + ":" + ecommerceMerchant.MerchantPassword; //Pre-Shared Key + ":" + Password  
                    string PostUrl = ecommerceMerchant.MerchantUrl + "/AccessCodesShared";

                    var urlHelper = Helper.SiteUrl;
                    if (!string.IsNullOrEmpty(Helper.Settings.PaymentDomain))
                    {
                        urlHelper = Helper.Settings.PaymentDomain;
                    }

                    if (Helper.Settings.CheckoutUrlIsSsl)
                    {
                        urlHelper = urlHelper.Replace("http://", "https://");
                    }

                    long invoiceId = long.Parse(context.Request.QueryString["invoiceId"]);

                    // get the order
                    var order = Helper.Data.belvirio_OrderSelectById(invoiceId, 0);
                    // A missing order writes "Order not found." and makes no gateway call.
                    if (order != null)
                    {
                        // get the order items
                        var orderItems = new List<_BelvirioCore.CmsDataServiceWcf.belvirio_OrderItemsSelectByOrderIdResult>();
                        var orderOptions = new List<_BelvirioCore.CmsDataServiceWcf.belvirio_OrderOptionsSelectByOrderIdResult>();
                        if (order != null)
                        {
                            orderItems = Helper.Data.belvirio_OrderItemsSelectByOrderId(invoiceId).ToList();
                            orderOptions = Helper.Data.belvirio_OrderOptionsSelectByOrderId(invoiceId).ToList();
                        }

                        #region eWayPost
                        // Each order item becomes one line, followed by one line per option that
                        // shares its UnquieBasketId.
                        List<Items> Items = new List<Items>();
                        foreach (var item in orderItems)
                        {
                            // Money is sent as whole minor units: the value is formatted with two
                            // decimals and the point removed. For example, unit cost 10.00, tax
                            // 2.00 and Qty 3 give UnitCost "1000", Tax "200" and Total (10+2)*3 =
                            // 36.00, sent as "3600".
                            Items.Add(new Items { SKU = item.StockCode, Description = item.StockTitle, Quantity = item.Qty.ToString(), Tax = item.UnitTaxPaid.ToString("0.00").Replace(".", ""), UnitCost = item.UnitCostPaid.ToString("0.00").Replace(".", ""), Total = ((item.UnitCostPaid + item.UnitTaxPaid) * item.Qty).ToString("0.00").Replace(".", "") });

                            // add order options
                            foreach (var option in orderOptions.Where(a => a.UnquieBasketId == item.UnquieBasketId))
                            {
                                // Options carry no SKU and a fixed quantity of 1. Their total is
                                // cost plus tax once and is not multiplied by the parent item's
                                // quantity, so 1.50 + 0.30 gives "180".
                                Items.Add(new Items { SKU = "", Description = option.OptionName + ": " + option.OptionValue, Quantity = "1", Tax = option.UnitTaxPaid.ToString("0.00").Replace(".", ""), UnitCost = option.UnitCostPaid.ToString("0.00").Replace(".", ""), Total = (option.UnitCostPaid + option.UnitTaxPaid).ToString("0.00").Replace(".", "") });
                            }
                        }

                        // Filled from the order's billing fields, with mobile and email taken from
                        // the user fields on the order.
                        Customer Customer = new Customer(); // Customer Information
                        Customer.FirstName = order.BilFirstName;
                        Customer.LastName = order.BilSurname;
                        Customer.Mobile = order.UserMobile;
                        Customer.City = order.BilTown;
                        Customer.Country = order.BilCountryCode;
                        Customer.Email = order.UsersEmailAddress;
                        Customer.PostalCode = order.BilPostcode;
                        Customer.State = order.BilCounty;
                        Customer.Street1 = order.BilAddressLineOne;
                        Customer.Street2 = order.BilAddressLineTwo;
                        Customer.Title = "";

                        data data = new data(); // Data Information
                        // TotalAmount uses the same minor-unit form, so 45.99 becomes "4599". The
                        // order Id doubles as the invoice number, which Response later reads back
                        // to know which order to update.
                        data.Payment = new Payment { TotalAmount = order.Total.ToString("0.00").Replace(".", ""), CurrencyCode = ShopBasket.Currency, InvoiceDescription = ShopBasket.BasketDescription, InvoiceNumber = order.Id.ToString() }; // Payment Information
                        data.TransactionType = "Purchase"; // Transaction Type
                        data.Method = "ProcessPayment";
                        // The completion link carries the order Id encrypted by
                        // Helper.EncryptUrlString; the cancel link carries only a flag.
                        data.RedirectUrl = urlHelper + Helper.Settings.CheckoutCompleteUrl + "?complete=" + Helper.EncryptUrlString(order.Id.ToString());
                        data.CancelUrl = urlHelper + Helper.Settings.CheckoutCompleteUrl + "?canceled=1";
                        data.Customer = Customer; // Add Customer Information
                        data.Items = Items; // Add Items in Basket

                        // This bit of code here is to convert the objects to a json string to a post to eWay
                        var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(data));
                        // DataContractJsonSerializer writes each public property under its own
                        // name. The property names of the nested classes are therefore the JSON
                        // field names the gateway receives, and renaming one changes the request.
                        var destinationJson = new System.IO.MemoryStream();
                        serializer.WriteObject(destinationJson, data);
                        // Rewinding is required before reading, otherwise the reader starts at the
                        // end of the stream and returns an empty string.
                        destinationJson.Position = 0;
                        var readDestinationJson = new System.IO.StreamReader(destinationJson);
                        string jsonData = readDestinationJson.ReadToEnd();
                        destinationJson.Dispose();
                        readDestinationJson.Dispose();
                        //This next block of code is where we submit the basket to eWay through the eWay Secure Hosted Payment Page 
                        //The following variables containing all of the information needed to set up the eWay SHP page
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                        var client = new HttpClient();
                        // Posts to the AccessCodesShared endpoint under the merchant's base URL
                        // from the merchant row.
                        var request = new HttpRequestMessage(new HttpMethod("POST"), PostUrl);
                        request.Headers.Add("Accept", "application/json");
                        // Basic credentials are the ASCII bytes of key:password, base64-encoded.
                        var keyBytes = System.Text.Encoding.ASCII.GetBytes(Key);
                        var base64String = System.Convert.ToBase64String(keyBytes);
                        request.Headers.TryAddWithoutValidation("Authorization", string.Format("Basic {0}", base64String));
                        var content = new StringContent(jsonData, System.Text.Encoding.UTF8, "application/json");
                        request.Content = content;
                        string Response = "[]";
                        // The async calls are blocked on with .Result, so the request thread waits
                        // for the gateway reply before building the page.
                        var response = client.SendAsync(request);
                        var awaitedresponse = response.Result;
                        var readContent = awaitedresponse.Content.ReadAsStringAsync();
                        Response = readContent.Result;
                        client.Dispose();
                        // A body that is not a JSON object makes JObject.Parse throw into the
                        // catch. Absent fields come back null through the string casts that
                        // follow.
                        dynamic ResponseObject = Newtonsoft.Json.Linq.JObject.Parse(Response);
                        string SharedPay = (string)ResponseObject.SharedPaymentUrl;
                        string FormAction = (string)ResponseObject.FormActionURL;
                        //We save the returned token to a session variable for later user
                        HttpContext.Current.Session["eWayAccessCode"] = (string)ResponseObject.AccessCode;
                        //We set up our return URLs now that we have an invoice to return with
                        string Redirect = string.Format("{0}/PaymentMerchant.ashx?merchantName=eway", urlHelper);
                        // The page loads the gateway's client script, configures it with the
                        // shared payment URL and opens the payment modal on body load.
                        // resultCallback uses none of its arguments and always navigates both the
                        // top window and the parent frame to the merchant handler, where Response
                        // fetches the actual outcome.
                        string script = "<script src=\"https://secure.ewaypayments.com/scripts/eCrypt.min.js\"></script>";
                        script += "<script>var eWAYConfig = {"; //Start the eWAYConfig call
                        script += "sharedPaymentUrl: \"";
                        script += SharedPay;
                        script += "\"};";
                        script += "function resultCallback(result, transactionID, errors) {"; ; //we handle the Callback as the result here - this whole call back needs to stay as written - no change at all
                        script += string.Format("top.location='{0}';parent.location='{0}';", Redirect);
                        script += "}</script>";
                        // end script

                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("<html><head>");
                        sb.AppendLine(script);
                        sb.AppendLine(@"</head><body onLoad='eCrypt.showModalPayment(eWAYConfig, resultCallback);'>");
                        sb.AppendLine("</body></html>");

                        context.Response.Write(sb.ToString());

                        #endregion
                    }
                    else
                    {
                        context.Response.Write("<p>Order not found.</p>");
                    }
                }
                catch (Exception ex)
                {
                    context.Response.Write("<p>Error: " + ex.Message + ", we have already been notified of this error, please try again later.</p>");
                } 
            }
            else
            {
                context.Response.Write("<p>Merchant account is not setup, please contact your administrator.</p>");
            }
        }

        /// <summary>
        /// Does nothing unless merchantName is "eway" in any letter case and the merchant row
        /// exists. A session without eWayAccessCode also produces no output.
        /// </summary>
        public void Response(HttpContext context)
        {
            if (context.Request.QueryString["merchantName"] != null && context.Request.QueryString["merchantName"].ToLower() == "eway")
            {
                var ecommerceMerchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("eway");

                if (ecommerceMerchant != null)
                {
                    // Same base URL derivation as in Pay, so redirects land on the host the
                    // payment started from.
                    var urlHelper = Helper.SiteUrl;
                    if (!string.IsNullOrEmpty(Helper.Settings.PaymentDomain))
                    {
                        urlHelper = Helper.Settings.PaymentDomain;
                    }

                    if (Helper.Settings.CheckoutUrlIsSsl)
                    {
                        urlHelper = urlHelper.Replace("http://", "https://");
                    }

                    try
                    {
                        // The access code was stored by Pay, so only a request in the session that
                        // started the payment can look up the result.
                        if (HttpContext.Current.Session["eWayAccessCode"] != null)
                        {
                            string Key = ecommerceMerchant.MerchantPreSharedKey + ":" + ecommerceMerchant.MerchantPassword; //Pre-Shared Key + ":" + Password  
                            string AccessCode = HttpContext.Current.Session["eWayAccessCode"].ToString(); //The token back from eWay when returning from the pay page
                            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Ssl3 | System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                            var client = new HttpClient();
                            // Fetches the transaction result by GET on AccessCode/{code},
                            // authenticated the same way as Pay's request.
                            var request = new HttpRequestMessage(new HttpMethod("GET"), ecommerceMerchant.MerchantUrl + "/AccessCode/" + AccessCode);
                            request.Headers.Add("Accept", "application/json");
                            var keyBytes = System.Text.Encoding.ASCII.GetBytes(Key);
                            var base64String = System.Convert.ToBase64String(keyBytes);
                            request.Headers.TryAddWithoutValidation("Authorization", string.Format("Basic {0}", base64String));
                            string Response = "[]";
                            var response = client.SendAsync(request);
                            var awaitedresponse = response.Result;
                            var readContent = awaitedresponse.Content.ReadAsStringAsync();
                            Response = readContent.Result;
                            client.Dispose();
                            dynamic ResponseObject = Newtonsoft.Json.Linq.JObject.Parse(Response);
                            string ResponseMessage = (string)ResponseObject.ResponseMessage;
                            // These explicit JToken casts, and the bool cast below, throw if
                            // InvoiceNumber or TransactionStatus is absent or null. That sends
                            // control to the catch and its post-error redirect.
                            long Invoice = (long)ResponseObject.InvoiceNumber;
                            string TransactionID = (string)ResponseObject.TransactionID;
                            string Errors = (string)ResponseObject.Errors;
                            bool TransactionStatus = (bool)ResponseObject.TransactionStatus;
                            var status = PaymentStatuses.AwatingPayment;

                            var statusString = "Awaiting Payment";
                            var paymentErrorString = "";

                            // There are three outcomes. A successful transaction completes
                            // payment, and a failed one with empty Errors counts as a cancellation
                            // and leaves the order awaiting payment. A failed one with error text
                            // marks the order as a payment error.
                            if (TransactionStatus == true)
                            {
                                statusString = "Payment Complete";
                                status = PaymentStatuses.PaymentComplete;
                            }
                            else if (TransactionStatus == false && string.IsNullOrEmpty(Errors))
                            {
                                statusString = "Payment Cancelled";
                                paymentErrorString = "Payment cancelled";
                                status = PaymentStatuses.AwatingPayment;
                            }
                            else
                            {
                                statusString = "Payment Error";
                                paymentErrorString = "Payment error: " + Errors;
                                status = PaymentStatuses.PaymentError;
                            }

                            //save status of order
                            var order = Helper.Data.belvirio_OrderUpdateStatus(Invoice, (int)status, "eWay-" + TransactionID, ResponseMessage).SingleOrDefault();

                            //clear basket
                            Helper.Data.belvirio_ECommerceBaskets_DeleteByUserId(order.UsersId.Value);

                            // The status update above returns the order row, whose UsersId selects
                            // the basket to delete; a null row or UsersId throws into the catch.
                            // The event then gets the order, items and options freshly reloaded,
                            // so they reflect the new status.
                            BelvirioEvents.Instance.OnPaymemtEvent(this, new PaymentEventArgs
                            {
                                MerchantFullResponse = ResponseMessage,
                                BelvirioOrder = Helper.Data.belvirio_OrderSelectById(Invoice, 0),
                                BelvirioOrderItems = Helper.Data.belvirio_OrderItemsSelectByOrderId(Invoice).ToList(),
                                BelvirioOrderOptions = Helper.Data.belvirio_OrderOptionsSelectByOrderId(Invoice).ToList(),
                            });

                            // Completion redirects with the encrypted invoice, the same form Pay
                            // used for RedirectUrl, and cancellation redirects with canceled=1.
                            // Errors pass the status text and the encrypted error message.
                            if (status == PaymentStatuses.PaymentComplete)
                            {
                                string Redirect = string.Format("{0}/checkout/?complete={1}", urlHelper, Helper.EncryptUrlString(Invoice.ToString()));
                                context.Response.Redirect(Redirect);
                            }
                            else if (status == PaymentStatuses.AwatingPayment)
                            {
                                string Redirect = string.Format("{0}/checkout/?canceled=1", urlHelper);
                                context.Response.Redirect(Redirect);
                            } 
                            else
                            {
                                string encryptedPaymentErrorString = Helper.EncryptUrlString(paymentErrorString);
                                string Redirect = string.Format("{0}/checkout/?status={1}&payment-error={2}", urlHelper, statusString, encryptedPaymentErrorString);
                                context.Response.Redirect(Redirect);
                            }
                        }
                    }
                    catch
                    {
                        // Any failure during the lookup or update reaches the shopper as a generic
                        // encrypted payment error with status post-error. It is written as a
                        // script that navigates the top and parent windows.
                        string Redirect = string.Format("{0}/checkout/?status={1}&payment-error={2}", urlHelper, "post-error", Helper.EncryptUrlString("A payment error has occured, please try again later."));
                        context.Response.Write(string.Format("<script>top.location='{0}';parent.location='{1}';</script>", Redirect, Redirect));
                    }
                }
            }
        }
        #endregion

        #region "Internals"

        /// <summary>
        /// One basket line as sent to the gateway. All amounts are strings of minor units with no
        /// decimal point.
        /// </summary>
        public class Items
        {
            public string SKU { get; set; }
            public string Description { get; set; }
            public string Quantity { get; set; }
            public string UnitCost { get; set; }
            public string Tax { get; set; }
            public string Total { get; set; }
        }

        /// <summary>
        /// Order-level amount and reference. TotalAmount is in minor units, and InvoiceNumber is
        /// the order Id that Response reads back.
        /// </summary>
        public class Payment
        {
            public string TotalAmount { get; set; }
            public string InvoiceNumber { get; set; }
            public string InvoiceDescription { get; set; }
            public string CurrencyCode { get; set; }
        }

        /// <summary>
        /// Billing contact shown to the payment page, copied from the order; Title is always sent
        /// empty by Pay.
        /// </summary>
        public class Customer
        {
            public string Title { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Street1 { get; set; }
            public string Street2 { get; set; }
            public string City { get; set; }
            public string State { get; set; }
            public string Country { get; set; }
            public string PostalCode { get; set; }
            public string Mobile { get; set; }
            public string Email { get; set; }
        }

        /// <summary>
        /// Root of the JSON request body, and its property names are the top-level keys sent to the
        /// gateway.
        /// </summary>
        public class data
        {
            public Customer Customer { get; set; }
            public Payment Payment { get; set; }
            public string RedirectUrl { get; set; }
            public string CancelUrl { get; set; }
            public string Method { get; set; }
            public string TransactionType { get; set; }
            public string LogoUrl { get; set; }
            public List<Items> Items { get; set; }
        }
        #endregion
    }
}
