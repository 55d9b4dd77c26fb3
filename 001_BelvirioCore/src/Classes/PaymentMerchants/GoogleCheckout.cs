using System;
using System.Linq;
using System.Web;
using System.Web.SessionState;

namespace _BelvirioCore.Classes.PaymentMerchants
{
    /// <summary>
    /// Pay is left empty because the basket posts straight from the shopping cart.
    /// </summary>
    public class GoogleCheckout : IPaymentMerchant
    {

        #region "Payment"
        /// <summary>Nothing to do here, basket posts directly from shopping cart (via cc-checkout-js-add.ascx)</summary>
        public void Pay(HttpContext context)
        {

        }
        #endregion

        #region "Response"

        /// <summary>
        /// We direct post our cart so this should never get hit.
        /// </summary>
        public void Response(HttpContext context)
        {
            // Any call here throws, so a response routed to this merchant fails visibly instead of
            // returning an empty page.
            throw new NotImplementedException("This should never be called for Google Checkout");
        }
        #endregion

    }
}
