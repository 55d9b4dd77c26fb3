/*
 * Handler result for a promo code: accepted or not, with error text.
 */
using System.Web;

namespace _BelvirioCore.Classes
{
    public class PromoCodeEventObject
    {
        public bool IsValid { get; set; }
        public string Error { get; set; }
    }
}
