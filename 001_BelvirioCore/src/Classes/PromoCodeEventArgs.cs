/*
 * Carries the entered promo code to PromoCodeEvent handlers.
 */
using System;

namespace _BelvirioCore.Classes
{
    public class PromoCodeEventArgs : EventArgs
    {
        public string PromoCode { get; set; }
    }
}
