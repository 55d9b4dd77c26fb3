/*
 * Plain settable properties carrying a subscriber's name, email, mobile, postal address,
 * membership name and Stripe plan identifier, with no logic or validation of its own.
 */
namespace _BelvirioCore.Classes.PaymentMerchants
{
    public class StripeSubscriptionData
    {
        /// <summary>
        /// Left unset, this defaults to 0 and every string property defaults to null, so readers
        /// must handle both.
        /// </summary>
        public long UserId { get; set; }
        public string MembershipName { get; set; }
        public string Firstname { get; set; }
        public string Surname { get; set; }
        public string Email { get; set; }
        public string AddressLineOne { get; set; }
        public string AddressLineTwo { get; set; }
        public string AddressTown { get; set; }
        public string AddressState { get; set; }
        public string AddressCountryCode { get; set; }
        public string AddressPostcode { get; set; }
        public string Mobile { get; set; }
        public string StripePlanId { get; set; }
    }
}
