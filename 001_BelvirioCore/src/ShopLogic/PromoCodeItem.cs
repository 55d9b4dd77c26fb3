namespace _BelvirioCore.ShopLogic
{
    /// <summary>
    /// A promo code as found for the code entered, handed back by a GetPromoCodeHandler for
    /// PromoCodes.Validate to work out its discount.
    /// </summary>
    public class PromoCodeItem
    {
        /// <summary>
        /// The kind of promo code, e.g. "mbpd" for a multi-buy percent discount
        /// </summary>
        public string PromoCodeMediaEnum { get; set; }

        /// <summary>
        /// The code's settings, separated by '|', read according to PromoCodeMediaEnum
        /// </summary>
        public string MediaValue { get; set; }

        /// <summary>
        /// Validation message
        /// </summary>
        public string DisplayText { get; set; }

        /// <summary>
        /// The promo code
        /// </summary>
        public string PromoCode { get; set; }

        /// <summary>
        /// Whether the code is a voucher with a face value
        /// </summary>
        public bool IsFaceValue { get; set; }
    }
}
