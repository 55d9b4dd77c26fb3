using System;
using System.Collections.Generic;
using System.Linq;

namespace _BelvirioCore.ShopLogic {
    //This is the method from the promo code to call the extra code clients have
    public delegate PromoCodeItem GetPromoCodeHandler(IBasket basket, Double dblBasketTotal, Double dblBasketPreTaxTotal, String promoCodeEntered, Int64 deliveryAddressCountryCode);

    /// <summary>
    /// CommonItems exposes basket lines in the form promo-code handlers read, independent of the
    /// concrete basket type.
    /// </summary>
    public interface IBasket {
        List<IBasketItem> CommonItems { get; }
    }
    public interface IBasketItem {
        Int64 StockId { get; set; }
        Int64 SizeId { get; set; }
        int Qty { get; set; }
        /// <summary>
        /// TotalItemCost is the line total as a double, unlike the integer Qty.
        /// </summary>
        double TotalItemCost { get; set; }
    }
}
