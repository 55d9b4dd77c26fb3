/*
 * Routes a payment request to the merchant class named by the merchantName request value, matched
 * to PaymentMerchantType regardless of case. A request with SendToMerchant in its query string
 * goes to the merchant's Pay method. Any other request goes to its Response method.
 */
using System;
using System.Web;
using System.Web.SessionState;
using _BelvirioCore.Classes.PaymentMerchants;

namespace _BelvirioCore.Handlers
{
    public class PaymentMerchant : IHttpHandler, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            IPaymentMerchant _paymentMerchant = null;

            // Enum.Parse throws when merchantName is missing or names no member. A numeric string
            // also parses, and a value that matches no case below leaves _paymentMerchant null.
            switch ((PaymentMerchantType)Enum.Parse(typeof(PaymentMerchantType), context.Request["merchantName"], true))
            {
                case PaymentMerchantType.PayPal:
                    _paymentMerchant = new PayPal();
                    break;
                case PaymentMerchantType.SagePay:
                    _paymentMerchant = new SagePay();
                    break;
                case PaymentMerchantType.PaymentSense:
                    _paymentMerchant = new PaymentSense();
                    break;
                case PaymentMerchantType.AccountCustomer:
                    _paymentMerchant = new AccountCustomer();
                    break;
                case PaymentMerchantType.ByPassTest:
                    _paymentMerchant = new ByPassTest();
                    break;
                case PaymentMerchantType.WorldPay:
                    _paymentMerchant = new WorldPay();
                    break;
                case PaymentMerchantType.ZipPay:
                    _paymentMerchant = new ZipPay();
                    break;
                case PaymentMerchantType.eWay:
                    _paymentMerchant = new eWay();
                    break;
                case PaymentMerchantType.Stripe:
                    _paymentMerchant = new _BelvirioCore.Classes.PaymentMerchants.Stripe();
                    break;
                case PaymentMerchantType.StripeSubscription:
                    _paymentMerchant = new StripeSubscription();
                    break;
                case PaymentMerchantType.GoogleCheckout:
                    _paymentMerchant = new GoogleCheckout();
                    break;
            }

            // A parsed value with no case above ends the request with an empty response.
            if (_paymentMerchant == null)
                return;

            // Only whether SendToMerchant exists in the query string matters, not its value. A
            // form post without it goes to Response.
            if (context.Request.QueryString["SendToMerchant"] != null)
            {
                _paymentMerchant.Pay(context);
            }
            else
            {
                _paymentMerchant.Response(context);
            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
