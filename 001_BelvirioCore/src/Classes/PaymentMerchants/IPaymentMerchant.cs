namespace _BelvirioCore.Classes.PaymentMerchants {
    using System.Web;

    using _BelvirioCore.Classes;



    /// <summary>
    /// Each payment provider starts a payment and handles the provider's reply through the current
    /// HTTP context.
    /// </summary>
    public interface IPaymentMerchant {
        /// <summary>
        /// Begins the payment for the current request.
        /// </summary>
        void Pay(HttpContext context);
        /// <summary>
        /// Handles what the provider sends back after a payment attempt.
        /// </summary>
        void Response(HttpContext context);
    }

    public enum PaymentMerchantType {
        PayPal,
        SagePay,
        PaymentSense,
        AccountCustomer,
        ByPassTest,
        WorldPay,
        ZipPay,
        eWay,
        Stripe,
        StripeSubscription,
        GoogleCheckout
    }

    /// <summary>
    /// The numbers may be stored with orders, so keep existing values unchanged. ProcessingOrder
    /// and Cleared equal PaymentComplete (2), Complete and Completed equal OrderComplete (4), and
    /// Declined equals PaymentError (5), so names sharing a value cannot be told apart; ToString
    /// gives one name for each value. The values 6 and 7 are unused.
    /// </summary>
    public enum PaymentStatuses {
        AwatingPayment = 1,
        PaymentComplete = 2, ProcessingOrder = PaymentComplete, Cleared = PaymentComplete,
        OrderDispatched = 3,
        OrderComplete = 4, Complete = OrderComplete, Completed = OrderComplete,
        PaymentError = 5, Declined = PaymentError,
        AccountNewOrder = 8,
        AccountPaymentRequired = 9,
        PartOrder = 10
    }
}
