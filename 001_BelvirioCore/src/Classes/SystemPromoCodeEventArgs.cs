/*
 * Carries a promo code to SystemPromoCodeEvent handlers for validation.
 */
using System;

namespace _BelvirioCore.Classes
{
    public class SystemPromoCodeEventArgs : EventArgs
    {
        public string PromoCode { get; set; }
    }
}
