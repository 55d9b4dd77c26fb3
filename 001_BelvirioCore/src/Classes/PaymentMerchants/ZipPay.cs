/*
 * Runs the ZipPay checkout as a payment merchant in two web requests. Pay loads a stored order and
 * builds a checkout request from its customer, addresses and line items. It keeps that request in
 * session under "ZipPay", posts it as JSON to the merchant's checkouts endpoint, and writes a
 * script that sends the browser to the returned uri. When the shopper comes back, Response reads
 * the result and checkout id; on approval it posts a capture charge using the amount and currency
 * saved in session. It then updates the order status, clears the basket, raises the payment event
 * and redirects to the checkout page. Response therefore depends on Pay having run earlier in the
 * same session.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.Classes.PaymentMerchants
{
    /// <summary>
    /// Pay and Response share no fields; the only state passed between them is the zippay object
    /// kept in session under the key "ZipPay".
    /// </summary>
    public class ZipPay : IPaymentMerchant
    {
        #region " ZipPay - Classes "
        /// <summary>
        /// Tells the charge what it draws on; Response sets type to "checkout_id" and value to the
        /// checkout id returned in the redirect.
        /// </summary>
        public class authority
        {
            public string type { get; set; }
            public string value { get; set; }
        }
        /// <summary>
        /// Body of the capture request; amount and currency are copied as strings from the order
        /// saved in session, and capture is always true.
        /// </summary>
        public class zippayCharge
        {
            public authority authority { get; set; }
            public string amount { get; set; }
            public string currency { get; set; }
            public bool capture { get; set; }
        }
        /// <summary>
        /// Root of the checkout request and also the object stored in session, from which Response
        /// later reads order.amount, order.currency and metadata.belvirio_orderid. Property names
        /// are serialized as spelled, so their lowercase and underscores form the JSON keys.
        /// </summary>
        public class zippay
        {
            public shopper shopper { get; set; }
            public order order { get; set; }
            public config config { get; set; }
            public metadata metadata { get; set; }
        }
        /// <summary>
        /// Same shape as address; this one hangs off the shopper, while address is used for the
        /// shipping destination.
        /// </summary>
        public class billing_address
        {
            public string line1 { get; set; }        
            public string city { get; set; }
            public string state { get; set; }
            public string postal_code { get; set; }
            public string country { get; set; }
        }
        public class address
        {
            public string line1 { get; set; }
            public string city { get; set; }
            public string state { get; set; }
            public string postal_code { get; set; }
            public string country { get; set; }
        }
        /// <summary>
        /// Pay fills only the names, phone, email and billing address; title, middle_name,
        /// birth_date and gender stay null.
        /// </summary>
        public class shopper
        {
            public string title { get; set; }
            public string first_name { get; set; }
            public string last_name { get; set; }
            public string middle_name { get; set; }
            public string phone { get; set; }
            public string email { get; set; }
            public string birth_date { get; set; }
            public string gender { get; set; }
            public billing_address billing_address { get; set; }
        }
        /// <summary>
        /// One order line; amount and quantity are strings. Pay uses the type values "sku",
        /// "discount", "tax" and "shipping".
        /// </summary>
        public class items
        {
            public string name { get; set; }
            public string amount { get; set; }
            public string quantity { get; set; }
            public string image_uri { get; set; }
            public string type { get; set; }
        }
        /// <summary>
        /// Pay always sends pickup as false together with the delivery address.
        /// </summary>
        public class shipping
        {
            public bool pickup { get; set; }
            public address address { get; set; }
        }
        public class order
        {
            public string reference { get; set; }
            public string amount { get; set; }
            public string currency { get; set; }
            public List<items> items { get; set; }
            public shipping shipping { get; set; }
        }
        /// <summary>
        /// The redirect_uri built in Pay targets PaymentMerchant.ashx with merchantName=ZipPay,
        /// which is the value Response checks before doing anything.
        /// </summary>
        public class config
        {
            public string redirect_uri { get; set; }
        }
        /// <summary>
        /// belvirio_orderid is the only link Response has back to the order it must update.
        /// </summary>
        public class metadata
        {
            public string platform { get; set; }
            public string belvirio_orderid { get; set; }
        }
        #endregion

        /// <summary>
        /// Expects an invoiceId query value that parses as a long; if it is missing or not numeric,
        /// the exception reaches the catch below and the shopper is sent back with the generic
        /// error.
        /// </summary>
        public void Pay(HttpContext context)
        {
            context.Response.ContentType = "text/html";

            // The site URL is the default; a non-empty PaymentDomain setting overrides it. The
            // result is used for thumbnails, the return address and the error redirects.
            var paymentDomain = Helper.SiteUrl;
            if (!string.IsNullOrEmpty(Helper.Settings.PaymentDomain))
            {
                paymentDomain = Helper.Settings.PaymentDomain;
            }

            if (Helper.Settings.CheckoutUrlIsSsl)
            {
                paymentDomain = paymentDomain.Replace("http://", "https://");
            }

            try
            {
                // A null merchant record sends the shopper back with the setup message. A found
                // record supplies MerchantUrl as the API base and MerchantUsername as the bearer
                // token.
                var merchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("ZipPay");
                if (merchant != null)
                {
                    var invoiceId = long.Parse(context.Request.QueryString["invoiceId"]);

                    var invoice = Helper.Data.belvirio_OrderSelectById(invoiceId, 0);

                    var _shopper = new shopper();
                    _shopper.first_name = invoice.BilFirstName;
                    _shopper.last_name = invoice.BilSurname;
                    _shopper.phone = invoice.UserMobile;
                    _shopper.email = invoice.UsersEmailAddress;
                    var billing = new billing_address();
                    // Line two is appended after a comma and space only when it is non-empty, so a
                    // single-line address is sent unchanged.
                    var line1a = invoice.BilAddressLineOne;
                    if (!string.IsNullOrEmpty(invoice.BilAddressLineTwo))
                    {
                        line1a += ", " + invoice.BilAddressLineTwo;
                    }
                    billing.line1 = line1a;
                    billing.city = invoice.BilTown;
                    billing.state = invoice.BilCounty;
                    billing.country = invoice.BilCountryCode;
                    billing.postal_code = invoice.BilPostcode;
                    _shopper.billing_address = billing;

                    // Delivery address, built the same way as billing, ends up in order.shipping
                    // rather than on the shopper.
                    var _address = new address();
                    var line1 = invoice.DelAddressLineOne;
                    if (!string.IsNullOrEmpty(invoice.DelAddressLineTwo))
                    {
                        line1 += ", " + invoice.DelAddressLineTwo;
                    }
                    _address.line1 = line1;
                    _address.city = invoice.DelTown;
                    _address.state = invoice.DelCounty;
                    _address.country = invoice.DelCountryCode;
                    _address.postal_code = invoice.DelPostcode;

                    var itms = new List<items>();
                    var items = new List<belvirio_OrderItemsSelectByOrderIdResult>();
                    var options = new List<belvirio_OrderOptionsSelectByOrderIdResult>();
                    if (invoice != null)
                    {
                        items = Helper.Data.belvirio_OrderItemsSelectByOrderId(invoiceId).ToList();

                        options = Helper.Data.belvirio_OrderOptionsSelectByOrderId(invoiceId).ToList();
                    }

                    // Each order item is followed straight away by its options, matched on
                    // UnquieBasketId. Each option repeats the parent item's quantity, so option
                    // prices count once per unit.
                    foreach (var item in items)
                    {
                        var _item = new items();
                        _item.name = item.StockCode + " - " + item.StockTitle;
                        // Uses the default ToString of UnitCostPaid, while options and the totals
                        // below use the "0.00" format.
                        _item.amount = item.UnitCostPaid.ToString();
                        _item.quantity = item.Qty.ToString();
                        _item.type = "sku";
                        // A stock record is looked up by code only to build the image link from
                        // AssetTreeId; when none is found, image_uri stays null.
                        var _stock = Helper.Data.belvirio_Stock_ByStockNo(0, item.StockCode);
                        if (_stock != null)
                        {
                            _item.image_uri = paymentDomain + "/thumbnails/" + _stock.AssetTreeId;
                        }
                        itms.Add(_item);
                        foreach (var option in options.Where(a => a.UnquieBasketId == item.UnquieBasketId))
                        {
                            var _option = new items();
                            _option.name = option.OptionName + ": " + option.OptionValue;
                            _option.amount = option.UnitCostPaid.ToString("0.00");
                            _option.quantity = item.Qty.ToString();
                            _option.type = "sku";
                            itms.Add(_option);
                        }
                    }
                    // Discount goes in as a negative line, so a discount of 5 becomes "-5.00" with
                    // quantity 1.
                    if (invoice.Discount > 0)
                    {
                        var _discount = new items();
                        _discount.name = "Discount";
                        _discount.amount = (invoice.Discount * -1).ToString("0.00");
                        _discount.quantity = "1";
                        _discount.type = "discount";
                        itms.Add(_discount);
                    }
                    // The tax line is always added, even when Tax is zero; its label comes from
                    // ShopBasket.TaxLabel.
                    var _tax = new items();
                    _tax.name = ShopBasket.TaxLabel;
                    _tax.amount = invoice.Tax.ToString("0.00");
                    _tax.quantity = "1";
                    _tax.type = "tax";
                    itms.Add(_tax);
                    // Delivery is listed only when positive; a zero charge adds no shipping line.
                    if (invoice.Delivery > 0)
                    {
                        var _delivery = new items();
                        _delivery.name = "Delivery";
                        _delivery.amount = invoice.Delivery.ToString("0.00");
                        _delivery.quantity = "1";
                        _delivery.type = "shipping";
                        itms.Add(_delivery);
                    }
                    // Voucher face value is also sent as a negative line, for example 10 becomes
                    // "-10.00".
                    if (invoice.FaceValueDiscount > 0)
                    {
                        var _voucher = new items();
                        _voucher.name = "Voucher";
                        _voucher.amount = (invoice.FaceValueDiscount * -1).ToString("0.00");
                        _voucher.quantity = "1";
                        _voucher.type = "discount";
                        itms.Add(_voucher);
                    }

                    // The order amount is invoice.Total in "0.00" format, which is later reused
                    // unchanged as the charge amount.
                    var _order = new order();
                    _order.currency = ShopBasket.Currency;
                    _order.amount = invoice.Total.ToString("0.00");
                    _order.items = itms;
                    _order.shipping = new shipping() { pickup = false, address = _address };
                    _order.reference = invoice.Id.ToString();

                    var _metaData = new metadata();
                    _metaData.platform = "Example Commerce Platform";
                    _metaData.belvirio_orderid = invoice.Id.ToString();

                    var _config = new config();
                    // Return address for the shopper after checkout; this request is handled by
                    // Response.
                    _config.redirect_uri = string.Format("{0}/PaymentMerchant.ashx?merchantName=ZipPay", paymentDomain);

                    var zip = new zippay();
                    zip.shopper = _shopper;
                    zip.order = _order;
                    zip.config = _config;
                    zip.metadata = _metaData;

                    // Serializes to an in-memory stream. Position must be reset to 0 before
                    // reading, or ReadToEnd would start at the end and return an empty string.
                    var serializer = new DataContractJsonSerializer(typeof(zippay));
                    var stream1 = new MemoryStream();
                    serializer.WriteObject(stream1, zip);
                    stream1.Position = 0;
                    var sr = new StreamReader(stream1);
                    var jsonToPost = sr.ReadToEnd();
                    stream1.Dispose();
                    sr.Dispose();

                    // Must be stored before the redirect below, because Response reads amount,
                    // currency and order id only from this session entry.
                    context.Session["ZipPay"] = zip;

                    // Checkout is created by POST to the merchant base URL plus
                    // /merchant/v1/checkouts, with the API version fixed in the zip-version
                    // header.
                    var uri = merchant.MerchantUrl + "/merchant/v1/checkouts";

                    var client = new HttpClient();

                    var request = new HttpRequestMessage(new HttpMethod("POST"), uri);
                    request.Headers.Add("Accept", "application/json");
                    request.Headers.Add("zip-version", "2017-03-01");
                    request.Headers.Add("authorization", "Bearer " + merchant.MerchantUsername);

                    var content = new StringContent(jsonToPost, Encoding.UTF8, "application/json");
                    request.Content = content;

                    var result1 = "[]";
                    // Result blocks the request thread until the HTTP call and then the body read
                    // complete; a faulted task throws and ends in the catch.
                    var someTask = client.SendAsync(request);
                    var response = someTask.Result;
                    var responseReader = response.Content.ReadAsStringAsync();
                    result1 = responseReader.Result;

                    client.Dispose();

                    //redirect the customer to zip
                    dynamic json = JObject.Parse(result1);

                    // Strips curly braces anywhere in the returned uri before it is used as the
                    // redirect target.
                    var redirectUrl = ((string)json.uri).Replace("{", "").Replace("}", "");

                    // Setting both top.location and parent.location makes the redirect leave any
                    // frame the payment page is shown in.
                    context.Response.Write(string.Format(@"<script>top.location='{0}';parent.location='{1}';</script>", redirectUrl, redirectUrl));
                }
                else
                {
                    // The message is passed through Helper.EncryptUrlString before going into the
                    // query string; the checkout page is expected to read it back from
                    // payment-error.
                    var url = string.Format("{0}/checkout/?status={1}&payment-error={2}", paymentDomain, "post-error", Helper.EncryptUrlString("Merchant account is not setup, please contact your administrator."));

                    context.Response.Write(string.Format(@"<script>top.location='{0}';parent.location='{1}';</script>", url, url));
                }
            }
            catch
            {
                // Any failure from parsing, data access or the HTTP calls lands here. Nothing is
                // logged, and the shopper gets the generic message through the same script
                // redirect.
                var url = string.Format("{0}/checkout/?status={1}&payment-error={2}", paymentDomain, "post-error", Helper.EncryptUrlString("A payment error has occured, please try again later."));

                context.Response.Write(string.Format(@"<script>top.location='{0}';parent.location='{1}';</script>", url, url));
            }
        }

        /// <summary>
        /// Acts only when merchantName equals "zippay" case-insensitively; any other request passes
        /// through without writing a response.
        /// </summary>
        public void Response(HttpContext context)
        {
            if (context.Request.QueryString["merchantName"] != null && context.Request.QueryString["merchantName"].ToLower() == "zippay")
            {
                var paymentDomain = Helper.SiteUrl;
                if (!string.IsNullOrEmpty(Helper.Settings.PaymentDomain))
                {
                    paymentDomain = Helper.Settings.PaymentDomain;
                }

                if (Helper.Settings.CheckoutUrlIsSsl)
                {
                    paymentDomain = paymentDomain.Replace("http://", "https://");
                }

                try
                {
                    var merchant = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("ZipPay");
                    if (merchant != null)
                    {
                        // Request indexer reads these from the query string or other request
                        // collections; result drives the branch and checkoutid proves a checkout
                        // took place.
                        var status = context.Request["result"];
                        var checkoutId = context.Request["checkoutid"];
                        // A missing checkout id is treated as a cancellation and returns the
                        // shopper to checkout with canceled=1.
                        if (string.IsNullOrEmpty(checkoutId))
                        {
                            var url = string.Format("{0}/checkout/?canceled=1", paymentDomain);
                            context.Response.Redirect(url);
                        }
                        else
                        {
                            var _orderId = (long)0;
                            PaymentStatuses _status;

                            // Only an approved result triggers a capture; every other result
                            // value, including declined and referred, takes the else branch.
                            if (status == "approved")
                            {
                                // If the session entry is gone, this cast yields null and the next
                                // property access throws, which leads to the logged error
                                // redirect.
                                var zip = (zippay)context.Session["ZipPay"];

                                var charge = new zippayCharge();
                                charge.amount = zip.order.amount;
                                charge.currency = zip.order.currency;
                                charge.capture = true;
                                charge.authority = new authority() { type = "checkout_id", value = checkoutId };

                                var serializer = new DataContractJsonSerializer(typeof(zippayCharge));
                                var stream1 = new MemoryStream();
                                serializer.WriteObject(stream1, charge);
                                stream1.Position = 0;
                                var sr = new StreamReader(stream1);
                                var jsonToPost = sr.ReadToEnd();
                                stream1.Dispose();
                                sr.Dispose();

                                // Capture is a POST to /merchant/v1/charges with the same version
                                // and bearer headers as the checkout call.
                                var uri = merchant.MerchantUrl + "/merchant/v1/charges";

                                var client = new HttpClient();

                                var request = new HttpRequestMessage(new HttpMethod("POST"), uri);
                                request.Headers.Add("Accept", "application/json");
                                request.Headers.Add("zip-version", "2017-03-01");
                                request.Headers.Add("authorization", "Bearer " + merchant.MerchantUsername);

                                var content = new StringContent(jsonToPost, Encoding.UTF8, "application/json");
                                request.Content = content;

                                var result1 = "[]";
                                var someTask = client.SendAsync(request);
                                var response = someTask.Result;
                                var responseReader = response.Content.ReadAsStringAsync();
                                result1 = responseReader.Result;

                                client.Dispose();


                                dynamic json = JObject.Parse(result1);

                                var id = (string)json.id;
                                var state = (string)json.state;

                                // Order id comes from session metadata, not from the charge reply.
                                _orderId = long.Parse(zip.metadata.belvirio_orderid);

                                // Any state other than "captured", compared case-insensitively,
                                // marks the order PaymentError. The status is rewritten to
                                // "payment-error", so the approved redirect below is skipped and
                                // the error message stays empty.
                                if (state.ToLower() != "captured")
                                {
                                    _status = PaymentStatuses.PaymentError;
                                    status = "payment-error";
                                }
                                else
                                {
                                    _status = PaymentStatuses.PaymentComplete;
                                }
                            }
                            else  //declined or referred
                            {
                                // Declined, referred or unknown results still read the order id
                                // from session and mark the order PaymentError.
                                _orderId = long.Parse(((zippay)context.Session["ZipPay"]).metadata.belvirio_orderid);
                                _status = PaymentStatuses.PaymentError;
                            }

                            // Stays 0 only if no branch set it. The update stores "ZipPay-" plus
                            // the checkout id and the status text, and returns the owning user.
                            if (_orderId > 0)
                            {
                                var user = Helper.Data.belvirio_OrderUpdateStatus(_orderId, (int)_status, "ZipPay-" + checkoutId, status).SingleOrDefault();

                                // If the update returns no row, user is null and this throws into
                                // the catch. Otherwise the user's basket is cleared before
                                // listeners receive the freshly reloaded order, items and options.
                                Helper.Data.belvirio_ECommerceBaskets_DeleteByUserId(user.UsersId.Value);
                                BelvirioEvents.Instance.OnPaymemtEvent(this, new PaymentEventArgs
                                {
                                    MerchantFullResponse = status,
                                    BelvirioOrder = Helper.Data.belvirio_OrderSelectById(_orderId, 0),
                                    BelvirioOrderItems = Helper.Data.belvirio_OrderItemsSelectByOrderId(_orderId).ToList(),
                                    BelvirioOrderOptions = Helper.Data.belvirio_OrderOptionsSelectByOrderId(_orderId).ToList()
                                });
                            }


                            // Only a still-approved status reaches the completion page, which gets
                            // the order id encrypted.
                            if (status.ToLower() == "approved")
                            {
                                var url = string.Format("{0}/checkout/?complete={1}", paymentDomain, Helper.EncryptUrlString(_orderId.ToString()));
                                context.Response.Redirect(url);
                            }
                            else
                            {
                                // Only referred and declined get a shopper-facing message;
                                // "payment-error" and other values send an encrypted empty string.
                                var message = "";
                                if (status.ToLower() == "referred")
                                {
                                    message = "You zip account application has been referred, this will take a short while to be authorised.<br />Please check your email or login to your zip account to check the status.";
                                }
                                else if (status.ToLower() == "declined")
                                {
                                    message = "Your zip application has been declined, please select an alternative payment option.";
                                }

                                message = Helper.EncryptUrlString(message);

                                // Status goes into the query string as plain text, and only the
                                // message is encrypted.
                                var url = string.Format("{0}/checkout/?status={1}&payment-error={2}", paymentDomain, status, message);
                                context.Response.Redirect(url);
                            }
                        }
                    }
                }
                catch (Exception ex) when (!(ex is System.Threading.ThreadAbortException))
                {
                    // The filter lets ThreadAbortException pass, since Response.Redirect ends the
                    // request by raising it and it would otherwise be logged and answered with an
                    // error script.
                    Helper.LogWarning(ex);
                    var url = string.Format("{0}/checkout/?status={1}&payment-error={2}", paymentDomain, "post-error", Helper.EncryptUrlString("A payment error has occured, please try again later."));

                    context.Response.Write(string.Format(@"<script>top.location='{0}';parent.location='{1}';</script>", url, url));
                }
            }
        }
    }
}
