/*
 * Sends a shopper to PayPal and handles PayPal's payment notifications afterwards. Pay reads an
 * order by the invoiceId query value and writes an HTML page whose hidden form posts the order
 * lines, totals, billing details and return addresses to the merchant URL as soon as the page
 * loads. That form's notify_url points back at PaymentMerchant.ashx with merchantName=PayPal,
 * which is the request Response accepts. Response posts the notification body back to PayPal to
 * verify it and maps the reply and form fields to a PaymentStatuses value. It then stores that
 * status on the order, clears the user's baskets and raises a payment event. Both methods read the
 * same merchant record, named "PayPal", for the URL and account name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Http.Headers;
using System.Net.Http;
using _BelvirioCore.CmsDataServiceWcf;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes.PaymentMerchants
{
    /// <summary>
    /// Merchant implementation: Pay starts a payment, and Response later receives PayPal's
    /// server-to-server notification for that payment.
    /// </summary>
    public class PayPal : IPaymentMerchant
    {
        public void Pay(HttpContext context)
        {
            // The same content type is used for the merchant page and for the error paragraph
            // written when no merchant record exists.
            context.Response.ContentType = "text/html";

            belvirio_ECommerceMerchants_Select_ByMerchantNameResult merchantPayPal = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("PayPal");
            if (merchantPayPal != null)
            {
                StringBuilder sb = new StringBuilder();

                // The onLoad handler submits the form at once, and target='_parent' makes PayPal
                // replace the enclosing frame rather than load inside it.
                sb.AppendLine("<html><body onLoad='document.paypal_form.submit();'>");
                sb.AppendLine(string.Format("<FORM name='paypal_form' ACTION='{0}' METHOD='POST' target='_parent'>", merchantPayPal.MerchantUrl));

                // long.Parse throws if invoiceId is missing or not numeric, so a request without
                // it never gets a page.
                long invoiceId = long.Parse(context.Request.QueryString["invoiceId"]);
                belvirio_OrderSelectByIdResult order = Helper.Data.belvirio_OrderSelectById(invoiceId, 0);
                List<belvirio_OrderItemsSelectByOrderIdResult> orderItems = new List<belvirio_OrderItemsSelectByOrderIdResult>();
                List<belvirio_OrderOptionsSelectByOrderIdResult> orderOptions = new List<belvirio_OrderOptionsSelectByOrderIdResult>();
                if (order != null)
                {
                    // Items and options are loaded only for an existing order, so for a missing
                    // order both lists stay empty.
                    orderItems = Helper.Data.belvirio_OrderItemsSelectByOrderId(invoiceId).ToList();
                    orderOptions = Helper.Data.belvirio_OrderOptionsSelectByOrderId(invoiceId).ToList();
                }

                string cmd = "_cart";
                // First() throws InvalidOperationException when orderItems is empty, which
                // includes the case where the order was not found.
                belvirio_OrderItemsSelectByOrderIdResult donationCheck = orderItems.First();
                int i = 1;
                // Only the first item decides between a donation and a cart. A donation sends that
                // one item's title and price and ignores any other items.
                if (donationCheck.IsDonation == true)
                {
                    cmd = "_donations";
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='item_name' VALUE='{0}'>", donationCheck.StockTitle));
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='amount' VALUE='{0}'>", donationCheck.UnitCostPaid));
                }
                else
                {
                    // Cart lines are numbered from 1, and each item's options take the numbers
                    // straight after it. For example, item A with two options and then item B
                    // gives A=1, its options 2 and 3, and B=4.
                    foreach (belvirio_OrderItemsSelectByOrderIdResult item in orderItems)
                    {
                        sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='item_name_{0}' VALUE='{1} - {2}'>", i, item.StockCode, item.StockTitle));
                        sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='amount_{0}' VALUE='{1}'>", i, item.UnitCostPaid.ToString("0.00")));
                        sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='quantity_{0}' VALUE='{1}'>", i, item.Qty));

                        // Options belong to an item through UnquieBasketId. Each option becomes
                        // its own line with quantity 1, whatever the item's Qty.
                        foreach (belvirio_OrderOptionsSelectByOrderIdResult option in orderOptions.Where(a => a.UnquieBasketId == item.UnquieBasketId))
                        {
                            i = i + 1;
                            sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='item_name_{0}' VALUE='{1}: {2}'>", i, option.OptionName, option.OptionValue));
                            sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='amount_{0}' VALUE='{1}'>", i, option.UnitCostPaid.ToString("0.00")));
                            sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='quantity_{0}' VALUE='1'>", i));
                        }

                        i = i + 1;
                    }
                }

                sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='business' VALUE='{0}'>", merchantPayPal.MerchantUsername));
                sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='cmd' VALUE='{0}'>", cmd));
                // upload=1 marks the form as a cart upload, so the numbered item_name_n/amount_n
                // fields are read as separate lines.
                sb.AppendLine("<INPUT TYPE='hidden' NAME='upload' VALUE='1'>");                
                // rm=2 asks PayPal to return the buyer to the return URL with a POST that carries
                // the payment variables.
                sb.AppendLine("<INPUT TYPE='hidden' NAME='rm' VALUE='2'>");                
                // Currency and locale come from ShopBasket, not from the order. Response compares
                // mc_currency against the same ShopBasket.Currency.
                sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='currency_code' VALUE='{0}'>", ShopBasket.Currency));
                sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='lc' VALUE='{0}'>", ShopBasket.SiteLocation));
                sb.AppendLine("<INPUT TYPE='hidden' NAME='bn' VALUE='toolkit-cfm'>");
                sb.AppendLine("<INPUT TYPE='hidden' NAME='cbt' VALUE='Please click here to complete your order (Required).'>");
                sb.AppendLine("<INPUT TYPE='hidden' NAME='no_note' VALUE='1'>");
                sb.AppendLine("<INPUT TYPE='hidden' NAME='cn' VALUE='Comments'>");
                sb.AppendLine("<INPUT TYPE='hidden' NAME='cs' VALUE=''>");
                if (order != null)
                {
                    string returnUrl = Helper.SiteUrl;
                    if (!string.IsNullOrEmpty(Helper.Settings.PaymentDomain))
                    {
                        returnUrl = Helper.Settings.PaymentDomain;
                    }

                    if (Helper.Settings.CheckoutUrlIsSsl)
                    {
                        returnUrl = returnUrl.Replace("http://", "https://");
                    }

                    // Success and cancel paths both default to the checkout complete URL. The
                    // merchant record's own URLs override each one separately.
                    string merchantSuccess = Helper.Settings.CheckoutCompleteUrl;
                    string merchantCancel = Helper.Settings.CheckoutCompleteUrl;

                    if (!string.IsNullOrEmpty(merchantPayPal.MerchantSuccessUrl))
                    {
                        merchantSuccess = merchantPayPal.MerchantSuccessUrl;
                    }

                    if (!string.IsNullOrEmpty(merchantPayPal.MerchantCancelUrl))
                    {
                        merchantCancel = merchantPayPal.MerchantCancelUrl;
                    }

                    // The return link carries the order id encrypted by Helper.EncryptUrlString,
                    // so the plain id does not appear in the query string. The cancel link carries
                    // only canceled=1.
                    string completeUrl = string.Format("{0}{1}?complete={2}", returnUrl, merchantSuccess, Helper.EncryptUrlString(order.Id.ToString()));
                    string cancelUrl = returnUrl + merchantCancel + "?canceled=1";                    

                    // The header image path from the merchant record is appended to the same base
                    // URL as the return links.
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='cpp_header_image' VALUE='{0}{1}'>", returnUrl, merchantPayPal.MerchantDisplayImage));
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='return' VALUE='{0}'>", completeUrl));
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='cancel_return' VALUE='{0}'>", cancelUrl));
                    // This notification address is where PayPal posts the payment result, and
                    // Response only handles requests whose merchantName is paypal.
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='notify_url' VALUE='{0}/PaymentMerchant.ashx?merchantName=PayPal'>", returnUrl));

                    sb.AppendLine("<input type=\"hidden\" name=\"no_shipping\" value=\"1\" />");
                    // Customer-supplied values are HTML-encoded because they are written inside
                    // single-quoted attribute values.
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='first_name' VALUE='{0}'>", HttpUtility.HtmlEncode(order.BilFirstName)));
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='last_name' VALUE='{0}'>", HttpUtility.HtmlEncode(order.BilSurname)));

                    // Address fields, with address_override, are sent only when the first billing
                    // line is present. Otherwise PayPal uses no address from this form.
                    if (!string.IsNullOrEmpty(order.BilAddressLineOne))
                    {
                        sb.AppendLine("<INPUT TYPE='hidden' NAME='address_override' VALUE='1'>");
                        sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='address1' VALUE='{0}'>", HttpUtility.HtmlEncode(order.BilAddressLineOne)));
                        sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='address2' VALUE='{0}'>", HttpUtility.HtmlEncode(order.BilAddressLineTwo)));
                        sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='city' VALUE='{0}'>", HttpUtility.HtmlEncode(order.BilTown)));
                        sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='state' VALUE='{0}'>", HttpUtility.HtmlEncode(order.BilCounty)));
                        // Spaces are removed from the postcode before encoding. Replace here
                        // requires BilPostcode to be non-null whenever an address line exists.
                        sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='zip' VALUE='{0}'>", HttpUtility.HtmlEncode(order.BilPostcode.Replace(" ", string.Empty))));
                        sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='country' VALUE='{0}'>", HttpUtility.HtmlEncode(order.BilCountryCode)));
                    }

                    // The invoice is the PaymentDomainString value for the request host, a hyphen,
                    // then the order id. Response strips that same prefix to recover the id.
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='invoice' VALUE='{0}'>", HelperInternal.PaymentDomainString(context.Request.Url.Host) + "-" + order.Id.ToString()));
                    sb.AppendLine("<INPUT TYPE='hidden' NAME='landing_page' VALUE='Billing'>");
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='email' VALUE='{0}'>", HttpUtility.HtmlEncode(order.UsersEmailAddress)));
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='night_phone_a' VALUE='{0}'>", HttpUtility.HtmlEncode(order.UserMobile)));
                    sb.AppendLine("<INPUT TYPE='hidden' NAME='night_phone_b' VALUE=''>");
                    // amount carries the subtotal. Discounts go in a separate field, and only when
                    // Discount plus FaceValueDiscount is positive.
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='amount' VALUE='{0}'>", order.SubTotal.ToString("0.00")));
                    if (order.Discount + order.FaceValueDiscount > 0)
                    {
                        sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='discount_amount_cart' VALUE='{0}'>", (order.Discount + order.FaceValueDiscount).ToString("0.00")));
                    }
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='shipping_1' VALUE='{0}'>", order.Delivery.ToString("0.00")));
                    sb.AppendLine(string.Format("<INPUT TYPE='hidden' NAME='tax_cart' VALUE='{0}'>", order.Tax.ToString("0.00")));

                    // The closing tags and the whole page are written only inside the order-exists
                    // branch.
                    sb.AppendLine("</form></body></html>");
                    context.Response.Write(sb.ToString());

                }
            }
            else
            {
                // Without a merchant record only this paragraph is written, and no form is
                // produced.
                context.Response.Write("<p>Merchant account is not setup, please contact your administrator.</p>");
            }
        }

        public void Response(HttpContext context)
        {
            // The merchantName comparison ignores case, so PayPal and paypal both match.
            if (context.Request.QueryString["merchantName"] != null && context.Request.QueryString["merchantName"].ToLower() == "paypal")
            {
                belvirio_ECommerceMerchants_Select_ByMerchantNameResult merchantPayPal = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("PayPal");
                if (merchantPayPal != null)
                {
                    string url = merchantPayPal.MerchantUrl;
                    // The raw request body is read in full, using the Content-Length of the
                    // current request, so it can be echoed back to PayPal unchanged.
                    byte[] param = context.Request.BinaryRead(HttpContext.Current.Request.ContentLength);
                    // The result defaults to INVALID, so a failed or skipped verification post
                    // ends in PaymentError.
                    string completeStringResponse = "INVALID";

                    // ServicePointManager.SecurityProtocol is process-wide, so this assignment
                    // also affects every later outgoing connection in the application, not just
                    // this client.
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                    using (var client = new HttpClient())
                    {
                        // Relative paths in the PostAsync calls below resolve against the merchant
                        // URL from the record.
                        client.BaseAddress = new Uri(url);
                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));
                        HttpResponseMessage response = client.PostAsync("api/AgentCollection", new StringContent(new JavaScriptSerializer().Serialize(""), Encoding.UTF8, "application/json")).Result;
                        if (param != null)
                        {
                            // PayPal's verification protocol expects the original notification
                            // body unchanged, with cmd=_notify-validate appended. PayPal then
                            // answers VERIFIED or INVALID.
                            string strRequest = System.Text.Encoding.ASCII.GetString(param);
                            strRequest += "&cmd=_notify-validate";
                            HttpContent cont = new StringContent(strRequest);
                            // .Result blocks the request thread until the post-back completes. A
                            // non-success status leaves the INVALID default in place.
                            response = client.PostAsync("cgi-bin/webscr", cont).Result;
                            if (response.IsSuccessStatusCode)
                            {
                                completeStringResponse = response.Content.ReadAsStringAsync().Result;
                            }
                        }
                    }

                    // Upper-casing makes the VERIFIED and INVALID checks below ignore case.
                    completeStringResponse = completeStringResponse.ToUpper();
                    PaymentStatuses outcome;

                    // Branches are checked in order. A verified echeck counts as complete only
                    // when payment_status is completed, and any other echeck status is awaiting
                    // payment. Other verified payments are complete when completed and awaiting
                    // when pending, and everything else is an error.
                    if (completeStringResponse == "VERIFIED" && context.Request.Form["payment_type"] != null && context.Request.Form["payment_type"].ToLower() == "echeck" && context.Request.Form["payment_status"] != null && context.Request.Form["payment_status"].ToLower() == "completed")
                    {
                        outcome = PaymentStatuses.PaymentComplete;
                    }
                    else if (completeStringResponse == "VERIFIED" && context.Request.Form["payment_type"] != null && context.Request.Form["payment_type"].ToLower() == "echeck")
                    {
                        // takes a bit longer to clear so stays as waiting for payment
                        outcome = PaymentStatuses.AwatingPayment;
                    }
                    else if (completeStringResponse == "VERIFIED" && context.Request.Form["payment_status"] != null && context.Request.Form["payment_status"].ToLower() == "completed")
                    {
                        outcome = PaymentStatuses.PaymentComplete;
                    }
                    else if (completeStringResponse == "VERIFIED" && context.Request.Form["payment_status"] != null && context.Request.Form["payment_status"].ToLower() == "pending")
                    {
                        outcome = PaymentStatuses.AwatingPayment;
                    }
                    else if (completeStringResponse == "INVALID")
                    {
                        outcome = PaymentStatuses.PaymentError;
                    }
                    else
                    {
                        outcome = PaymentStatuses.PaymentError;
                    }

                    // The order is updated only for verified notifications that carry invoice,
                    // txn_id and payment_status. Anything else is dropped without changing an
                    // order.
                    if (completeStringResponse == "VERIFIED" && context.Request.Form["invoice"] != null && context.Request.Form["txn_id"] != null && context.Request.Form["payment_status"] != null)
                    {
                        // If the invoice were "X-42", with X the PaymentDomainString value for
                        // this host, removing "X-" leaves "42". long.Parse throws if the invoice
                        // carries another prefix.
                        long orderId = long.Parse(context.Request.Form["invoice"].Replace(HelperInternal.PaymentDomainString(context.Request.Url.Host) + "-", string.Empty));
                        // A payment of another amount or currency, or to another account, than the order's is not its payment.
                        belvirio_OrderSelectByIdResult paidOrder = Helper.Data.belvirio_OrderSelectById(orderId, 0);
                        // mc_gross is compared as text with the order total formatted invariantly
                        // to two decimals, so a total of 12.5 must arrive as "12.50". Any mismatch
                        // in amount, currency or business account turns the outcome into
                        // PaymentError.
                        if (paidOrder != null && (context.Request.Form["mc_gross"] != paidOrder.Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) || context.Request.Form["mc_currency"] != ShopBasket.Currency || context.Request.Form["business"] != merchantPayPal.MerchantUsername))
                        {
                            outcome = PaymentStatuses.PaymentError;
                        }
                        // The status is stored as the enum's integer value, with "PayPal-" plus
                        // the transaction id as the reference and PayPal's raw payment_status
                        // text.
                        belvirio_OrderUpdateStatusResult updatedOrder = Helper.Data.belvirio_OrderUpdateStatus(orderId, (int)outcome, "PayPal-" + context.Request.Form["txn_id"], context.Request.Form["payment_status"]).SingleOrDefault();

                        //delete baskets
                        if (updatedOrder != null && updatedOrder.UsersId.HasValue)
                        {
                            // Baskets are removed only when the update returned a row that has a
                            // user id.
                            Helper.Data.belvirio_ECommerceBaskets_DeleteByUserId(updatedOrder.UsersId.Value);
                        }

                        // The order, items and options are read again after the update, so event
                        // handlers see the stored status rather than the values from before this
                        // notification.
                        BelvirioEvents.Instance.OnPaymemtEvent(this, new PaymentEventArgs()
                        {
                            MerchantFullResponse = completeStringResponse,
                            BelvirioOrder = Helper.Data.belvirio_OrderSelectById(orderId, 0),
                            BelvirioOrderItems = Helper.Data.belvirio_OrderItemsSelectByOrderId(orderId).ToList(),
                            BelvirioOrderOptions = Helper.Data.belvirio_OrderOptionsSelectByOrderId(orderId).ToList()
                        });
                    }
                }
            }
        }
    }
}
