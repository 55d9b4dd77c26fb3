/*
 * Builds and handles the hosted-payment round trip for the merchant record named SagePay. Pay
 * turns a stored order into a colon-separated basket and a query-style field string, encrypts that
 * with the merchant password, and writes an HTML page that posts it straight to the merchant URL.
 * Response handles the browser coming back to PaymentMerchant.ashx: it decrypts the returned crypt
 * value, maps its Status onto an order status, raises the payment event and redirects. Both
 * methods rely on the order reference format built in Pay and stripped in Response, and both do
 * nothing when the merchant record is missing.
 */
using _BelvirioCore.CmsDataServiceWcf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace _BelvirioCore.Classes.PaymentMerchants
{
    /// <summary>
    /// Holds no state of its own, so every call reads the merchant settings and order data afresh.
    /// </summary>
    public class SagePay : IPaymentMerchant
    {
        /// <summary>
        /// Reads invoiceId from the query string, and long.Parse throws if it is missing or not a
        /// number. Nothing is written to the response when no SagePay merchant record exists.
        /// </summary>
        public void Pay(System.Web.HttpContext context)
        {
            belvirio_ECommerceMerchants_Select_ByMerchantNameResult merchantSagePay = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("SagePay");
            if (merchantSagePay != null)
            {
                long invoiceId = long.Parse(context.Request.QueryString["invoiceId"]);
                belvirio_OrderSelectByIdResult order = Helper.Data.belvirio_OrderSelectById(invoiceId, 0);
                StringBuilder basket = new StringBuilder();
                List<belvirio_OrderItemsSelectByOrderIdResult> orderItems = Helper.Data.belvirio_OrderItemsSelectByOrderId(invoiceId).ToList();

                // The basket starts with its row count: one row per order item, plus the tax and
                // delivery rows that are always appended, plus one row each for a discount or
                // voucher. For 3 items with a discount and no vouchers the count is 3 + 2 + 1 = 6.
                int numOfItems = orderItems.Count + 2;
                if (order.Discount > 0)
                {
                    // couponcode so include a line
                    numOfItems = numOfItems + 1;
                }
                if (order.FaceValueDiscount > 0)
                {
                    // vouchers so include a line
                    numOfItems = numOfItems + 1;
                }
                basket.Append(numOfItems);

                
                // Each item row has the description followed by the quantity, the unit cost, a ---
                // placeholder, and then the line total twice. For example, item A1 titled Mug with
                // quantity 2 and unit cost 4.5 gives :A1 - Mug:2:4.50:---:9.00:9.00.
                foreach (belvirio_OrderItemsSelectByOrderIdResult item in orderItems)
                {
                    basket.Append(":");
                    basket.Append(string.Format("{0} - {1}", item.StockCode, item.StockTitle));
                    basket.Append(":");
                    basket.Append(item.Qty);
                    basket.Append(":");
                    basket.Append((item.UnitCostPaid).ToString("0.00"));
                    basket.Append(":---");
                    basket.Append(":");
                    basket.Append(((item.UnitCostPaid) * item.Qty).ToString("0.00"));
                    basket.Append(":");
                    basket.Append(((item.UnitCostPaid) * item.Qty).ToString("0.00"));
                }
                // Discount and voucher rows carry their amount with a leading minus. The rows
                // follow the order discount, tax, vouchers, delivery, and the row count above must
                // match the rows written here.
                if (order.Discount > 0)
                {
                    basket.Append(string.Format(":Discount:---:---:---:---:-{0}", order.Discount.ToString("0.00")));
                }
                basket.Append(string.Format(":{0}:---:---:---:---:{1}", ShopBasket.TaxLabel, order.Tax.ToString("0.00")));
                if (order.FaceValueDiscount > 0)
                {
                    basket.Append(string.Format(":Vouchers:---:---:---:---:-{0}", order.FaceValueDiscount.ToString("0.00")));   
                }
                basket.Append(string.Format(":Delivery:---:---:---:---:{0}", order.Delivery.ToString("0.00")));

                // The order reference is the host's payment domain prefix, a hyphen and the order
                // id, such as P-42 for prefix P. Response strips the same prefix and hyphen to get
                // 42 back, so both calls must see the same host.
                string orderId = HelperInternal.PaymentDomainString(context.Request.Url.Host) + "-" + order.Id.ToString();
                string currency = ShopBasket.Currency;
                string amount = order.Total.ToString();
                string description = ShopBasket.BasketDescription;
                string customerName = string.Format("{0} {1}", order.BilFirstName, order.BilSurname);
                string customerEmail = order.UsersEmailAddress;
                string billingSurname = order.BilSurname;
                string billingFirstname = order.BilFirstName;
                string billingAddress1 = order.BilAddressLineOne;
                string billingAddress2 = order.BilAddressLineTwo;
                string billingCity = order.BilTown;
                string billingPostCode = order.BilPostcode;
                string billingCountry = order.BilCountryCode;
                string deliverySurname = order.DelSurname;
                string deliveryFirstname = order.DelFirstName;
                string deliveryAddress1 = order.DelAddressLineOne;
                string deliveryAddress2 = order.DelAddressLineTwo;
                string deliveryCity = order.DelTown;
                string deliveryPostCode = order.DelPostcode;
                string deliveryCountry = order.DelCountryCode;

                string returnUrl = Helper.SiteUrl;
                if (!string.IsNullOrEmpty(Helper.Settings.PaymentDomain))
                {
                    returnUrl = Helper.Settings.PaymentDomain;
                }

                if (Helper.Settings.CheckoutUrlIsSsl)
                {
                    returnUrl = returnUrl.Replace("http://", "https://");
                }

                // The success URL carries the encrypted order id in complete. Response only checks
                // that complete is present and takes the order id from the decrypted crypt value
                // instead.
                string successUrl = string.Format("{0}/PaymentMerchant.ashx?complete={1}&merchantName=SagePay", returnUrl, Helper.EncryptUrlString(order.Id.ToString()));
                string failureUrl = string.Format("{0}/PaymentMerchant.ashx?canceled=1&merchantName=SagePay", returnUrl);
                // Apply3DSecure is 3 unless Helper.IsCardVerfication is false, in which case it is
                // 2. The flag is set back to true once the page is built, so a false value affects
                // only a single Pay call.
                string applySecuritySettings = "3";
                if (!Helper.IsCardVerfication)
                {
                    applySecuritySettings = "2";
                }

                // Fields are joined as name=value pairs separated by &, in this fixed order, and
                // the whole string is then encrypted as one value.
                StringBuilder sb = new StringBuilder();

                sb.Append(string.Format("VendorTxCode={0}", orderId));
                sb.Append(string.Format("&Amount={0}", amount));
                sb.Append(string.Format("&Currency={0}", currency));
                sb.Append(string.Format("&Description={0}", description));
                sb.Append(string.Format("&SuccessURL={0}", successUrl));
                sb.Append(string.Format("&FailureURL={0}", failureUrl));
                sb.Append(string.Format("&Apply3DSecure={0}", applySecuritySettings));
                sb.Append(string.Format("&Basket={0}", basket));
                sb.Append(string.Format("&CustomerName={0}", customerName));
                sb.Append(string.Format("&CustomerEMail={0}", customerEmail));
                sb.Append(string.Format("&BillingSurname={0}", billingSurname));
                sb.Append(string.Format("&BillingFirstnames={0}", billingFirstname));
                sb.Append(string.Format("&BillingAddress1={0}", billingAddress1));
                sb.Append(string.Format("&BillingAddress2={0}", billingAddress2));
                sb.Append(string.Format("&BillingCity={0}", billingCity));
                sb.Append(string.Format("&BillingPostCode={0}", billingPostCode));
                sb.Append(string.Format("&BillingCountry={0}", billingCountry));
                sb.Append(string.Format("&DeliverySurname={0}", deliverySurname));
                sb.Append(string.Format("&DeliveryFirstnames={0}", deliveryFirstname));
                sb.Append(string.Format("&DeliveryAddress1={0}", deliveryAddress1));
                sb.Append(string.Format("&DeliveryAddress2={0}", deliveryAddress2));
                sb.Append(string.Format("&DeliveryCity={0}", deliveryCity));
                sb.Append(string.Format("&DeliveryPostCode={0}", deliveryPostCode));
                sb.Append(string.Format("&DeliveryCountry={0}", deliveryCountry));

                // The merchant password is the key for EncryptAndEncode here and for
                // DecodeAndDecrypt in Response. Changing it between the two calls breaks the
                // replies to payments already started.
                string crypt = SagePayCrypto.EncryptAndEncode(sb.ToString(), merchantSagePay.MerchantPassword);
                StringBuilder sb2 = new StringBuilder();

                // The page submits its form on load, so the browser goes straight to the merchant
                // URL, and target _parent sends the parent frame there when the page is framed.
                // Only the protocol, transaction type, vendor name and crypt are sent as separate
                // fields.
                sb2.AppendLine("<html><body onLoad='document.sagepay_form.submit();'>");
                sb2.AppendLine(string.Format("<FORM name='sagepay_form' ACTION='{0}' METHOD='POST' target='_parent'>", merchantSagePay.MerchantUrl));

                sb2.Append(string.Format("<input type='hidden' name='VPSProtocol' value='{0}'>", "3.00"));
                sb2.Append(string.Format("<input type='hidden' name='TxType' value='{0}'>", "PAYMENT"));
                sb2.Append(string.Format("<input type='hidden' name='Vendor' value='{0}'>", merchantSagePay.MerchantUsername));
                sb2.Append(string.Format("<input type='hidden' name='Crypt' value='{0}'>", crypt));

                sb2.AppendLine("</body></html>");
                Helper.IsCardVerfication = true;
                context.Response.Write(sb2.ToString());
            }          
        }

        /// <summary>
        /// Handles the return from the merchant. A request with neither complete nor canceled in
        /// its query string does nothing.
        /// </summary>
        public void Response(HttpContext context)
        {

            belvirio_ECommerceMerchants_Select_ByMerchantNameResult merchantSagePay = Helper.Data.belvirio_ECommerceMerchants_Select_ByMerchantName("SagePay");
            if (merchantSagePay != null)
            {
                if (context.Request.QueryString["complete"] != null)
                {
                    // Reads crypt from HttpContext.Current rather than from the context passed in.
                    // Each field is read by parsing the decrypted string as a query string again.
                    string response = SagePayCrypto.DecodeAndDecrypt(HttpContext.Current.Request.QueryString["crypt"], merchantSagePay.MerchantPassword);
                    string status = HttpUtility.ParseQueryString(response).Get("Status");
                    long orderId = long.Parse(HttpUtility.ParseQueryString(response).Get("VendorTxCode").Replace(HelperInternal.PaymentDomainString(context.Request.Url.Host) + "-", string.Empty));
                    string txnId =  "SagePay-" + HttpUtility.ParseQueryString(response).Get("VPSTxId");
                    // OK completes the payment, while the listed failure codes and any
                    // unrecognised status become PaymentError. ABORT keeps AwatingPayment and
                    // marks the flow as not complete.
                    PaymentStatuses outcome = PaymentStatuses.AwatingPayment;
                    bool isComplete = true;

                    if (status == "OK")
                    {
                        outcome = PaymentStatuses.PaymentComplete;
                    }
                    else if (status == "NOTAUTHED" || status == "MALFORMED" || status == "INVALID" || status == "REJECTED" || status == "ERROR")
                    {
                        outcome = PaymentStatuses.PaymentError;
                    }
                    else if (status == "ABORT")
                    {
                        isComplete = false;
                    }
                    else
                    {
                        outcome = PaymentStatuses.PaymentError;
                    }

                    // The order status is written for every outcome, ABORT included, before the
                    // event is raised. The event then reloads the order, its items and its
                    // options, so handlers see the updated row.
                    belvirio_OrderUpdateStatusResult updatedOrder = Helper.Data.belvirio_OrderUpdateStatus(orderId, (int)outcome, txnId, status).SingleOrDefault();
                    BelvirioEvents.Instance.OnPaymemtEvent(this, new PaymentEventArgs()
                    {
                        MerchantFullResponse = response,
                        BelvirioOrder = Helper.Data.belvirio_OrderSelectById(orderId, 0),
                        BelvirioOrderItems = Helper.Data.belvirio_OrderItemsSelectByOrderId(orderId).ToList(),
                        BelvirioOrderOptions = Helper.Data.belvirio_OrderOptionsSelectByOrderId(orderId).ToList()
                    });

                    // Any outcome other than ABORT clears the user's basket and goes to the
                    // checkout complete page with the encrypted order id, so a failed payment also
                    // ends up there. ABORT returns to the basket with its contents kept.
                    if (isComplete)
                    {
                        Helper.Data.belvirio_ECommerceBaskets_DeleteByUserId(updatedOrder.UsersId.Value);
                        context.Response.Redirect(string.Format("{0}?complete={1}", Helper.Settings.CheckoutCompleteUrl, Helper.EncryptUrlString(orderId.ToString())));
                    }
                    else
                    {
                        context.Response.Redirect(Helper.Settings.BasketUrl);
                    }
                }
                else if (context.Request.QueryString["canceled"] != null)
                {
                    // On the cancel path, REJECTED is compared case-insensitively and redirects
                    // with payment-error, the status and StatusDetail in the query string, leaving
                    // the order in place.
                    string response = SagePayCrypto.DecodeAndDecrypt(HttpContext.Current.Request.QueryString["crypt"], merchantSagePay.MerchantPassword);
                    string completeUrl = Helper.Settings.CheckoutCompleteUrl;
                    string status = HttpUtility.ParseQueryString(response).Get("Status");
                    
                    string errorMsg = string.Empty;

                    if (status.ToUpper() == "REJECTED")
                    {
                        errorMsg = HttpUtility.ParseQueryString(response).Get("StatusDetail");
                        completeUrl = completeUrl + "?payment-error=1&status=" + status + "&error=" + errorMsg;
                    }
                    else
                    {
                        // For any other status the order is deleted if the reference parses to a
                        // positive id. Any exception while parsing or deleting is ignored, so the
                        // redirect below still happens.
                        try
                        {
                            long orderId = long.Parse(HttpUtility.ParseQueryString(response).Get("VendorTxCode").Replace(HelperInternal.PaymentDomainString(context.Request.Url.Host) + "-", string.Empty));

                            if (orderId > 0)
                            {
                                Helper.Data.belvirio_OrderDelete(orderId);
                            }
                        }
                        catch
                        {
                        }
                    }

                    // Every cancel ends on the checkout complete page, with the error query added
                    // only in the REJECTED case.
                    context.Response.Redirect(completeUrl);
                }
            }
        }
    }
}
