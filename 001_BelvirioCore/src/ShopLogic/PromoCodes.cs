/*
 * Turns a comma-separated string of promotion codes into a PromoCodeResult that holds one discount
 * item for each accepted code. Validate asks the GetPromoCode event handler to look up each code.
 * It then branches on the returned media type, splits the pipe-delimited MediaValue into
 * thresholds and product and delivery filters, and works out a money or percentage discount. The
 * shared helper validProductCheck adds up a per-item discount over the qualifying basket lines for
 * the "sfd", "spd", "bpd" and "bfcd" types, while "mbpd" adds up its percentages inline. A handler
 * must be attached to GetPromoCode before Validate is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using _BelvirioCore.Classes;
using System.Data.Linq.Mapping;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.ShopLogic
{
    /// <summary>
    /// Result of validating the entered codes. Validate sets Items to an empty list before anything
    /// else, so callers get an empty list rather than null when no code qualifies.
    /// </summary>
    public class PromoCodeResult
    {

        /// <summary>
        /// A List PromoCodeItems
        /// </summary>
        public List<PromoCodeItems> Items { get; set; }

        /// <summary>
        /// Set by Validate from the media type: "mbpd", "bpd" and "bfcd" give BasketTotal, and
        /// "sfd" and "spd" give Shipping.
        /// </summary>
        public enum DiscountAffects
        {
            BasketTotal,
            Shipping
        }

        /// <summary>
        /// "sfd" and "bfcd" produce FixedAmount. "mbpd", "spd" and "bpd" produce Percentage,
        /// although for "mbpd" and "bpd" the Discount value Validate stores is already a money
        /// amount.
        /// </summary>
        public enum DiscountTypes
        {
            FixedAmount,
            Percentage
        }
        
        /// <summary>
        /// Represents an item contained in the PromoCodeResult object
        /// </summary>
        public class PromoCodeItems
        {

            /// <summary>
            /// Both lists start empty so code that reads or appends to them needs no null check.
            /// Validate's object initialisers replace ValidDeliveryOptions with the list parsed
            /// from the second MediaValue field.
            /// </summary>
            public PromoCodeItems()
            {
                this.PromoProductsToAdd = new List<PromoProductToAdd>();
                this.ValidDeliveryOptions = new List<long>();
         
            }

            /// <summary>
            /// List of products to add
            /// </summary>
            public List<PromoProductToAdd> PromoProductsToAdd { get; set; }

            /// <summary>
            /// Amount of money to discount from the basket in the currency of the basket
            /// </summary>
            public double Discount { get; set; }

            /// <summary>
            /// Defines what sort of discount will be applied to the basket total
            /// </summary>
            public DiscountTypes DiscountType { get; set; }



            /// <summary>
            /// Defines what will be affected by the discount
            /// </summary>
            public DiscountAffects DiscountAffect { get; set; }

            /// <summary>
            /// Validation message
            /// </summary>
            public string DisplayText { get; set; }

            /// <summary>
            /// The entered promo code
            /// </summary>
            public string PromoCode { get; set; }


            /// <summary>
            /// Which country codes this promo code is valid for. Codes are entered in the delivery method information
            /// </summary>
            public List<long> ValidDeliveryOptions { get; set; }

            /// <summary>
            /// Has the value of money in the voucher been added is sales to the total took from the customer? To avoid double counting on the sales register
            /// </summary>
            public bool IsFaceValue { get; set; }

            /// <summary>
            /// Validate sets this to true only for "mbpd", "bpd" and "bfcd" codes whose tenth
            /// MediaValue field is "true" (any case), whatever the outcome of the user-type check.
            /// All other items keep false.
            /// </summary>
            public bool UserTypeAuthCheck { get; set; }


        
            /// <summary>
            /// Validate reads MediaValue from the lookup result, not from this property, and leaves
            /// it null on the items it builds.
            /// </summary>
            public string MediaValue { get; set; }

            /// <summary>
            /// Product to add to the basket
            /// </summary>
            public class PromoProductToAdd
            {

                /// <summary>
                /// Product id
                /// </summary>
                public Int64 ProductId { get; set; }

                /// <summary>
                /// Product stock code
                /// </summary>
                public string StockCode { get; set; }

                /// <summary>
                /// Quantity ot be added to the basket
                /// </summary>
                public int Qty { get; set; }

                /// <summary>
                /// Unit cost of the product, pre discount
                /// </summary>
                public double UnitCost { get; set; }

                /// <summary>
                /// The cost of the product after the discount has been applied
                /// </summary>
                public double OfferCost { get; set; }

                /// <summary>
                /// Product description
                /// </summary>
                public string ProductDesc { get; set; }

                /// <summary>
                /// Value of the discount applied to this product
                /// </summary>
                public double Discount { get; set; }

                /// <summary>
                /// The colour to use if any associated with this product
                /// </summary>
                public Int64 ColourId { get; set; }

                /// <summary>
                /// The size to use if any associated with this product
                /// </summary>
                public Int64 SizeId { get; set; }

                public string ColourName { get; set; }

                public string  SizeName { get; set; }
                /// <summary>
                /// Weight in grams
                /// </summary>
                public double WeightGramms { get; set; }

                public bool VatExclusive { get; set; }

                public bool IsDonation { get; set; }
                /// <summary>
                /// Do we add the value of the item as a whole product to the basket. Only valid when more than one is ordered
                /// </summary>
                public bool AddUpQty { get; set; }

                public double Height { get; set; }

                public double Width { get; set; }

                public double Depth { get; set; }

                public string ExtraInfo { get; set; }

                public int OrderQtyLimit { get; set; }

            }
        }
    }

    /// <summary>
    /// Builds discount items for entered codes by using an externally supplied lookup, the
    /// GetPromoCode event, plus a per-product discount accumulator.
    /// </summary>
    public class PromoCodes
    {
        /// <summary>
        /// Called once for each comma-separated code with the basket, both totals, the code and the
        /// delivery country. Its return value supplies PromoCodeMediaEnum, MediaValue, PromoCode,
        /// DisplayText and IsFaceValue. With several handlers attached, only the last handler's
        /// return value is used, as with any multicast delegate.
        /// </summary>
        public event GetPromoCodeHandler GetPromoCode;

        /// <summary>
        /// Validates each entered code on its own and appends at most one item per code. The same
        /// code entered twice is looked up and added twice. dblBasketPreTaxTotal drives the minimum
        /// spend for "mbpd", "bpd" and "bfcd", and the money conversion for "bpd". dblBasketTotal
        /// drives the minimum spend for "sfd" and "spd". deliveryAddressCountryCode is matched
        /// against the eighth MediaValue field.
        /// </summary>
        public PromoCodeResult Validate(IBasket objBasket, double dblBasketTotal, double dblBasketPreTaxTotal, string strPromoCodeEntered, long deliveryAddressCountryCode)
        {
            #region Setup

            // Created up front so every path, including a null or empty code string, returns a
            // result with a non-null Items list.
            var obPromoCodeResult = new PromoCodeResult {Items = new List<PromoCodeResult.PromoCodeItems>()};

            var basketProductList = new List<long>();
            foreach (var item in objBasket.CommonItems)
            {
                basketProductList.Add(item.StockId);
            }

            // A null or empty string skips all lookups and returns the empty result.
            if (!String.IsNullOrEmpty(strPromoCodeEntered))
            {
                
                // Splits on commas without trimming, so "A, B" passes " B" with its leading space,
                // and "A,,B" passes an empty code to the handler.
                var pcCodes = strPromoCodeEntered.Split(',').ToList();

                foreach (var code in pcCodes)
                {
                    // Each code is looked up separately with the same basket and totals, so one
                    // code's discount never changes the totals seen by the next.
                    var objPromoCodeItem = GetPromoCode(objBasket, dblBasketTotal, dblBasketPreTaxTotal, code, deliveryAddressCountryCode);

                    // A null lookup result means the code is not recognised, and it is skipped
                    // with no item and no message.
                    if (objPromoCodeItem != null)
                    {
                        // Declared per code so thresholds and flags parsed for one code never
                        // carry over to the next.
                        double amountToDiscountBasket = 0.0;
                        double minSpend = 0.0;
                        int qtyRequired = 0;
                        bool allProductsRequired = false;
                        bool allowMultiQtyDiscount = false;
                        bool allowMultiProductDiscount = false;

                        // The comparison is case-sensitive. Any media type not listed here,
                        // including one written in different case, adds no item.
                        switch (objPromoCodeItem.PromoCodeMediaEnum)
                        {
                            // Matched but not implemented: a "bogof" code adds nothing to the
                            // result.
                            case "bogof":

                                /// BUY 1 GET ONE FREE
                                break;
                                
                            //multi buy percent discount
                            case "mbpd":
                                // An empty MediaValue adds no item. A non-empty one must hold at
                                // least eight pipe-separated fields (indices 0 to 7) for this
                                // branch.
                                if (objPromoCodeItem.MediaValue.Length > 0)
                                {
                                    bool minSpendAppliesToOrganisation = false;


                                    // Field layout shared by all media types: 0 value, 1 list
                                    // stored as ValidDeliveryOptions, 2 product ids or "*", 3
                                    // quantity required, 4 minimum spend, 5 multi-quantity flag, 6
                                    // multi-product flag, 7 country codes or "*", 8 all-products
                                    // flag, 9 organisation flag.
                                    var parts = objPromoCodeItem.MediaValue.Split('|');
                                    double percentToDiscount = 0.0;
                                    // TryParse leaves 0 on bad input, so an unparsable percentage,
                                    // quantity or minimum spend quietly acts as 0 (no discount, no
                                    // quantity threshold, no minimum spend).
                                    double.TryParse(parts[0], out percentToDiscount);
                                    int.TryParse(parts[3], out qtyRequired);
                                    double.TryParse(parts[4], out minSpend);
                                    // Only the text "true", in any case, turns these flags on; "1"
                                    // or "yes" count as false.
                                    allowMultiQtyDiscount = parts[5].ToLower() == "true";
                                    allowMultiProductDiscount = parts[6].ToLower() == "true";

                                    var validForAllDeliveryOptions = false;
                                    var validDeliveryOptions = new List<long>();


                                    // "*" accepts every delivery country. Otherwise the field is
                                    // parsed with long.Parse, which throws on any non-numeric
                                    // entry, including an empty field.
                                    if (parts[7] == "*")
                                    {
                                        validForAllDeliveryOptions = true;
                                    }
                                    else
                                    {
                                        validDeliveryOptions =
                                            (parts[7].Split(',').Select(long.Parse)).ToList();
                                    }


                                    //at what level is the min spend required
                                    bool minSpendAtFunctionLevel = true;
                                    // The organisation check runs only when a tenth field exists
                                    // and reads "true". Without it the minimum spend check below
                                    // always runs.
                                    if (parts.Length > 9)
                                    {
                                        if (parts[9].ToLower() == "true")
                                        {
                                            minSpendAppliesToOrganisation = true;

                                            try
                                            {
                                                // Cleared before the lookup so that an exception or
                                                // a null result leaves it false. The code then adds
                                                // no item at all.
                                                minSpendAtFunctionLevel = false;

                                                // Asks the data service whether the current web user
                                                // may use this code. IsValid.Value decides whether
                                                // the rest of this branch runs.
                                                var finalResult = Helper.Data.belvirio_UserTypeCodeValidate(WebUser.UserId, objPromoCodeItem.PromoCode);
                                                if (finalResult != null)
                                                    minSpendAtFunctionLevel = finalResult.IsValid.Value;
                                            }
                                            catch (Exception ex)
                                            {

                                            }
                                        }
                                    }

                                    // When false, control skips straight to the break, so the code
                                    // produces no item and no message.
                                    if (minSpendAtFunctionLevel)
                                    {

                                        // Accepts a minimum spend of 0, or a positive one met by
                                        // the pre-tax total. A negative minimum spend never
                                        // qualifies. A failed check moves on to the next code with
                                        // continue, adding nothing.
                                        if (!(minSpend == 0.0 || (minSpend > 0.0 && dblBasketPreTaxTotal >= minSpend)))
                                            continue;

                                        var validProductAreas = new List<long>();
                                        // An empty second field leaves the list empty; otherwise
                                        // every entry must parse as a long.
                                        if (parts[1].Length > 0)
                                        {
                                            validProductAreas =
                                                (parts[1].Split(',').Select(long.Parse)).ToList();
                                        }

                                        // The third field lists stock ids and is parsed with
                                        // long.Parse, so for this media type an empty field throws
                                        // rather than meaning "none".
                                        if (parts[2] != "*")
                                        {
                                            var validProducts =
                                            (parts[2].Split(',').Select(long.Parse)).ToList();

                                            foreach (var item in objBasket.CommonItems.Where(i => validProducts.Contains(i.StockId)))
                                            {
                                                // Each matching line must have at least qtyRequired
                                                // units. Example: 10 percent on a line with
                                                // TotalItemCost 50 adds 50 / 100 * 10 = 5.0 to the
                                                // discount.
                                                if (item.Qty >= qtyRequired)
                                                {
                                                    amountToDiscountBasket += (item.TotalItemCost / 100.0) * percentToDiscount;
                                                    // Without the multi-product flag only the first
                                                    // qualifying line, in basket order, is discounted.
                                                    // The multi-quantity flag parsed above is not used
                                                    // by this media type.
                                                    if (!allowMultiProductDiscount)
                                                        break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            //use all the products in the basket
                                            foreach (var item in objBasket.CommonItems)
                                            {
                                                // Same rule as the product-list loop above, applied
                                                // to every basket line.
                                                if (item.Qty >= qtyRequired)
                                                {
                                                    amountToDiscountBasket += (item.TotalItemCost / 100.0) * percentToDiscount;
                                                    if (!allowMultiProductDiscount)
                                                        break;
                                                }
                                            }
                                        }

                                        var strDisplayText = objPromoCodeItem.DisplayText;


                                        // A country mismatch zeroes the discount and replaces the
                                        // message, but still adds the item, so the caller can show
                                        // why the code gave nothing.
                                        if (!validForAllDeliveryOptions && !validDeliveryOptions.Contains(deliveryAddressCountryCode))
                                        {
                                            amountToDiscountBasket = 0.0;
                                            strDisplayText = "Invalid delivery address.";
                                        }

                                        // Discount here is already a money amount, worked out from
                                        // line totals, even though DiscountType says Percentage.
                                        obPromoCodeResult.Items.Add(
                                            new PromoCodeResult.PromoCodeItems
                                            {
                                                Discount = amountToDiscountBasket,
                                                DiscountAffect = PromoCodeResult.DiscountAffects.BasketTotal,
                                                DiscountType = PromoCodeResult.DiscountTypes.Percentage,
                                                DisplayText = strDisplayText,
                                                PromoCode = objPromoCodeItem.PromoCode,
                                                ValidDeliveryOptions = validProductAreas,
                                                IsFaceValue = objPromoCodeItem.IsFaceValue,
                                                UserTypeAuthCheck = minSpendAppliesToOrganisation
                                            });
                                    }
                                }
                                break;

                            //shipping fixed amount discount
                            case "sfd":
                                // Needs at least nine fields, because the all-products flag at
                                // index 8 is read without a length check.
                                if (objPromoCodeItem.MediaValue.Length > 0)
                                {
                                    var parts = objPromoCodeItem.MediaValue.Split('|');
                                    double amountToDiscountShipping = 0.0;
                                    // The first field is the fixed amount taken off shipping for
                                    // each qualifying line or multiple.
                                    double.TryParse(parts[0], out amountToDiscountShipping);
                                    int.TryParse(parts[3], out qtyRequired);
                                    double.TryParse(parts[4], out minSpend);
                                    allowMultiQtyDiscount = parts[5].ToLower() == "true";
                                    allowMultiProductDiscount = parts[6].ToLower() == "true";

                                    var validForAllDeliveryOptions = false;
                                    var validDeliveryOptions = new List<long>();

                                    if (parts[7] == "*")
                                    {
                                        validForAllDeliveryOptions = true;
                                    }
                                    else
                                    {
                                        validDeliveryOptions =
                                            (parts[7].Split(',').Select(long.Parse)).ToList();
                                    }

                                    // Unlike the basket types, this compares the minimum spend
                                    // with dblBasketTotal rather than the pre-tax total, and it
                                    // has no organisation check. A failed check adds nothing.
                                    if (minSpend == 0.0 || (minSpend > 0.0 && dblBasketTotal >= minSpend))
                                    {
                                        var validProductAreas = new List<long>();
                                        if (parts[1].Length > 0)
                                        {
                                            validProductAreas =
                                                (parts[1].Split(',').Select(long.Parse)).ToList();
                                        }


                                        allProductsRequired = false;
                                        // TryParse accepts only "true" or "false", in any case.
                                        // Anything else leaves the flag false.
                                        bool.TryParse(parts[8], out allProductsRequired);

                                        // Example: amount 5, quantity required 2, multi-quantity
                                        // on, and one matching line of 5 units gives multiplier 5
                                        // / 2 = 2 (integer division), so 10 comes off shipping.
                                        amountToDiscountBasket = validProductCheck(parts[2], objBasket, amountToDiscountShipping, allowMultiQtyDiscount, allowMultiProductDiscount, qtyRequired, allProductsRequired);


                                        var strDisplayText = objPromoCodeItem.DisplayText;
                                        // Same delivery rule as above: the item is kept with a
                                        // zero discount and the invalid address message.
                                        if (!validForAllDeliveryOptions && !validDeliveryOptions.Contains(deliveryAddressCountryCode))
                                        {
                                            amountToDiscountBasket = 0.0;
                                            strDisplayText = "Invalid delivery address.";
                                        }

                                        obPromoCodeResult.Items.Add(
                                            new PromoCodeResult.PromoCodeItems
                                            {
                                                Discount = amountToDiscountBasket,
                                                DiscountAffect = PromoCodeResult.DiscountAffects.Shipping,
                                                DiscountType = PromoCodeResult.DiscountTypes.FixedAmount,
                                                DisplayText = strDisplayText,
                                                PromoCode = objPromoCodeItem.PromoCode,
                                                ValidDeliveryOptions = validProductAreas,
                                                IsFaceValue = objPromoCodeItem.IsFaceValue
                                            });
                                    }
                                }
                                break;

                            //shipping percentage discount
                            case "spd":
                                // Needs at least nine fields, because index 8 is read without a
                                // length check.
                                if (objPromoCodeItem.MediaValue.Length > 0)
                                {
                                    var parts = objPromoCodeItem.MediaValue.Split('|');
                                    double percentToDiscountShipping = 0.0;
                                    // The first field is a percentage of shipping.
                                    // validProductCheck adds it once per qualifying line (or
                                    // multiple), so the percentages stack.
                                    double.TryParse(parts[0], out percentToDiscountShipping);
                                    int.TryParse(parts[3], out qtyRequired);
                                    double.TryParse(parts[4], out minSpend);
                                    allowMultiQtyDiscount = parts[5].ToLower() == "true";
                                    allowMultiProductDiscount = parts[6].ToLower() == "true";

                                    var validForAllDeliveryOptions = false;
                                    var validDeliveryOptions = new List<long>();

                                    if (parts[7] == "*")
                                    {
                                        validForAllDeliveryOptions = true;
                                    }
                                    else
                                    {
                                        validDeliveryOptions =
                                            (parts[7].Split(',').Select(long.Parse)).ToList();
                                    }

                                    // Uses dblBasketTotal for the minimum spend, like the fixed
                                    // shipping type. A failed check adds nothing.
                                    if (minSpend == 0.0 || (minSpend > 0.0 && dblBasketTotal >= minSpend))
                                    {
                                        var validProductAreas = new List<long>();
                                        if (parts[1].Length > 0)
                                        {
                                            validProductAreas =
                                                (parts[1].Split(',').Select(long.Parse)).ToList();
                                        }

                                        allProductsRequired = false;
                                        bool.TryParse(parts[8], out allProductsRequired);

                                        // Example: 20 percent with the multi-product flag on and
                                        // three qualifying lines adds up to 60 percent.
                                        amountToDiscountBasket = validProductCheck(parts[2], objBasket, percentToDiscountShipping, allowMultiQtyDiscount, allowMultiProductDiscount, qtyRequired, allProductsRequired);

                                        // Stacked percentages are capped at 100. For example, 40
                                        // percent on three lines gives 120, which becomes 100, so
                                        // shipping never drops below zero from this code.
                                        if (amountToDiscountBasket > 100.0)
                                            amountToDiscountBasket = 100.0;

                                        var strDisplayText = objPromoCodeItem.DisplayText;

                                        if (!validForAllDeliveryOptions && !validDeliveryOptions.Contains(deliveryAddressCountryCode))
                                        {
                                            amountToDiscountBasket = 0.0;
                                            strDisplayText = "Invalid delivery address.";
                                        }

                                        obPromoCodeResult.Items.Add(
                                            new PromoCodeResult.PromoCodeItems
                                            {
                                                Discount = amountToDiscountBasket,
                                                DiscountAffect = PromoCodeResult.DiscountAffects.Shipping,
                                                DiscountType = PromoCodeResult.DiscountTypes.Percentage,
                                                DisplayText = strDisplayText,
                                                PromoCode = objPromoCodeItem.PromoCode,
                                                ValidDeliveryOptions = validProductAreas,
                                                IsFaceValue = objPromoCodeItem.IsFaceValue
                                            });
                                    }
                                }
                                break;

                            //basket percentage discount
                            case "bpd":
                                // Needs at least nine fields, because index 8 is read without a
                                // length check. A tenth field is optional and enables the
                                // organisation check.
                                if (objPromoCodeItem.MediaValue.Length > 0)
                                {
                                    bool minSpendAppliesToOrganisation = false;

                                    var parts = objPromoCodeItem.MediaValue.Split('|');
                                    double percentToDiscountBasket = 0.0;
                                    // The first field is the basket percentage. It stacks per
                                    // qualifying line through validProductCheck before the cap and
                                    // conversion below.
                                    double.TryParse(parts[0], out percentToDiscountBasket);
                                    int.TryParse(parts[3], out qtyRequired);
                                    double.TryParse(parts[4], out minSpend);
                                    allowMultiQtyDiscount = parts[5].ToLower() == "true";
                                    allowMultiProductDiscount = parts[6].ToLower() == "true";

                                    var validForAllDeliveryOptions = false;
                                    var validDeliveryOptions = new List<long>();


                                    if (parts[7] == "*")
                                    {
                                        validForAllDeliveryOptions = true;
                                    }
                                    else
                                    {
                                        validDeliveryOptions =
                                            (parts[7].Split(',').Select(long.Parse)).ToList();
                                    }

                                    //at what level is the min spend required
                                    bool minSpendAtFunctionLevel = true;
                                    if (parts.Length > 9)
                                    {
                                        if (parts[9].ToLower() == "true")
                                        {
                                            minSpendAppliesToOrganisation = true;

                                            try
                                            {
                                                // Cleared before the lookup so a thrown exception or
                                                // a null result drops the code without adding an
                                                // item.
                                                minSpendAtFunctionLevel = false;

                                                var finalResult = Helper.Data.belvirio_UserTypeCodeValidate(WebUser.UserId, objPromoCodeItem.PromoCode);
                                                if (finalResult != null)
                                                    minSpendAtFunctionLevel = finalResult.IsValid.Value;
                                            }
                                            catch (Exception ex)
                                            {

                                            }
                                        }
                                    }

                                    // When the user-type check fails, the branch ends without
                                    // adding an item.
                                    if (minSpendAtFunctionLevel)
                                    {
                                        // The minimum spend is measured against the pre-tax total.
                                        // A negative value never passes, and a failure moves
                                        // straight on to the next code.
                                        if (!(minSpend == 0.0 || (minSpend > 0.0 && dblBasketPreTaxTotal >= minSpend)))
                                            continue;
                                            
                                        var validProductAreas = new List<long>();
                                        if (parts[1].Length > 0)
                                        {
                                            validProductAreas =
                                                (parts[1].Split(',').Select(long.Parse)).ToList();
                                        }
			
                                        allProductsRequired = false;
                                        bool.TryParse(parts[8], out allProductsRequired);

                                        // Returns the total percentage earned by the qualifying
                                        // basket lines, not money. It is 0 when no line meets the
                                        // product and quantity rules.
                                        amountToDiscountBasket = validProductCheck(parts[2], objBasket, percentToDiscountBasket, allowMultiQtyDiscount, allowMultiProductDiscount, qtyRequired, allProductsRequired);

                                        // Capped at 100 percent so the money amount below cannot
                                        // exceed the pre-tax total.
                                        if (amountToDiscountBasket > 100.0)
                                            amountToDiscountBasket = 100.0;

                                        // Converts the percentage into money on the whole pre-tax
                                        // total, not just the qualifying lines. Example: pre-tax
                                        // total 80 and 15 percent give 80 / 100 * 15 = 12.
                                        amountToDiscountBasket = (dblBasketPreTaxTotal / 100.0) *
                                                                amountToDiscountBasket;

                                        var strDisplayText = objPromoCodeItem.DisplayText;
                                        if (!validForAllDeliveryOptions && !validDeliveryOptions.Contains(deliveryAddressCountryCode))
                                        {
                                            amountToDiscountBasket = 0.0;
                                            strDisplayText = "Invalid delivery address.";
                                        }

                                        // Discount carries the converted money amount, while
                                        // DiscountType stays Percentage.
                                        obPromoCodeResult.Items.Add(
                                            new PromoCodeResult.PromoCodeItems
                                            {
                                                Discount = amountToDiscountBasket,
                                                DiscountAffect = PromoCodeResult.DiscountAffects.BasketTotal,
                                                DiscountType = PromoCodeResult.DiscountTypes.Percentage,
                                                DisplayText = strDisplayText,
                                                PromoCode = objPromoCodeItem.PromoCode,
                                                ValidDeliveryOptions = validProductAreas,
                                                IsFaceValue = objPromoCodeItem.IsFaceValue,
                                                UserTypeAuthCheck = minSpendAppliesToOrganisation
                                            });
                                    }
                                }
                                break;
                                
                            //basket fixed amount discount
                            case "bfcd":
                                // Only this media type checks the length before reading index 8,
                                // so eight fields are enough here.
                                if (objPromoCodeItem.MediaValue.Length > 0)
                                {
                                    bool minSpendAppliesToOrganisation = false;

                                    var parts = objPromoCodeItem.MediaValue.Split('|');
                                    double amountToDiscount = 0.0;
                                    // The first field is the fixed money amount added once per
                                    // qualifying line, or per multiple of the required quantity.
                                    double.TryParse(parts[0], out amountToDiscount);
                                    int.TryParse(parts[3], out qtyRequired);
                                    double.TryParse(parts[4], out minSpend);
                                    allowMultiQtyDiscount = parts[5].ToLower() == "true";
                                    allowMultiProductDiscount = parts[6].ToLower() == "true";

                                    var validForAllDeliveryOptions = false;
                                    var validDeliveryOptions = new List<long>();


                                    if (parts[7] == "*")
                                    {
                                        validForAllDeliveryOptions = true;
                                    }
                                    else
                                    {
                                        validDeliveryOptions =
                                            (parts[7].Split(',').Select(long.Parse)).ToList();
                                    }


                                    //at what level is the min spend required
                                    bool minSpendAtFunctionLevel = true;
                                    if (parts.Length > 9)
                                    {
                                        if (parts[9].ToLower() == "true")
                                        {
                                            // The flag is recorded on the item even when the check
                                            // below fails and no item is added.
                                            minSpendAppliesToOrganisation = true;

                                            try
                                            {
                                                minSpendAtFunctionLevel = false;

                                                var finalResult = Helper.Data.belvirio_UserTypeCodeValidate(WebUser.UserId, objPromoCodeItem.PromoCode);
                                                if (finalResult != null)
                                                    minSpendAtFunctionLevel = finalResult.IsValid.Value;
                                            }
                                            catch (Exception ex)
                                            {

                                            }
                                        }
                                    }

                                    if (minSpendAtFunctionLevel)
                                    {

                                        // The minimum spend is checked against the pre-tax total.
                                        // A failure, or a negative minimum spend, moves on to the
                                        // next code.
                                        if (!(minSpend == 0.0 || (minSpend > 0.0 && dblBasketPreTaxTotal >= minSpend)))
                                            continue;

                                        var validProductAreas = new List<long>();
                                        if (parts[1].Length > 0)
                                        {
                                            validProductAreas =
                                                (parts[1].Split(',').Select(long.Parse)).ToList();
                                        }


                                        allProductsRequired = false;
                                        // With eight fields the all-products flag stays false.
                                        if (parts.Length > 8)
                                        {
                                            bool.TryParse(parts[8], out allProductsRequired);
                                        }

                                        // Example: amount 10, multi-product on, and two qualifying
                                        // lines give 20.
                                        amountToDiscountBasket = validProductCheck(parts[2], objBasket, amountToDiscount, allowMultiQtyDiscount, allowMultiProductDiscount, qtyRequired, allProductsRequired);

                                        // A non-face-value discount is capped at the pre-tax
                                        // total. Example: a 20 discount on a 15 basket becomes 15.
                                        // A face-value code keeps its full amount even when that
                                        // exceeds the basket.
                                        if (!objPromoCodeItem.IsFaceValue)
                                        {
                                            if (amountToDiscountBasket > dblBasketPreTaxTotal)
                                                amountToDiscountBasket = dblBasketPreTaxTotal;
                                        }

                                        var strDisplayText = objPromoCodeItem.DisplayText;
                                        // Delivery mismatch zeroes the discount after the cap, and
                                        // the item is still added with the invalid address
                                        // message.
                                        if (!validForAllDeliveryOptions && !validDeliveryOptions.Contains(deliveryAddressCountryCode))
                                        {
                                            amountToDiscountBasket = 0.0;
                                            strDisplayText = "Invalid delivery address.";
                                        }

                                        obPromoCodeResult.Items.Add(
                                            new PromoCodeResult.PromoCodeItems
                                            {
                                                Discount = amountToDiscountBasket,
                                                DiscountAffect = PromoCodeResult.DiscountAffects.BasketTotal,
                                                DiscountType = PromoCodeResult.DiscountTypes.FixedAmount,
                                                DisplayText = strDisplayText,
                                                PromoCode = objPromoCodeItem.PromoCode,
                                                ValidDeliveryOptions = validProductAreas,
                                                IsFaceValue = objPromoCodeItem.IsFaceValue,
                                                UserTypeAuthCheck = minSpendAppliesToOrganisation
                                            });
                                    }
                                }
                                break;
                        }
                    }
                }

            }
            // Items follow the order in which the codes were entered, one at most per code.
            return obPromoCodeResult;

            #endregion
        }

        /// <summary>
        /// Adds discount once for each qualifying basket line, multiplied by how many times that
        /// line's quantity covers qtyRequired when allowMultiQtyDiscount is set. "*" means every
        /// basket line. An empty productList matches nothing and returns 0. With
        /// allProductsRequired set, the total stays 0 unless every listed stock id is in the
        /// basket.
        /// </summary>
        protected double validProductCheck(string productList, IBasket objBasket, double discount, bool allowMultiQtyDiscount, bool allowMultiProductDiscount, int qtyRequired, bool allProductsRequired)
        {
            double amountToDiscount = 0.0;
            // Declared outside the loops and never reset per line. Without the multi-quantity flag
            // it stays 1, and with the flag it is recalculated for each qualifying line.
            int multiplier = 1;
            var validProducts = new List<long>();
            // Any entry that is not a number makes long.Parse throw, so a list such as "12, ,14"
            // fails rather than skipping the blank.
            if (productList.Length > 0 && productList != "*")
            {
                validProducts =
                    (productList.Split(',').Select(long.Parse))
                        .ToList();
            }

            // The empty-list test together with "*" picks the whole-basket path. An empty string
            // reaches neither branch.
            if (validProducts.Count == 0 && productList == "*")
            {
                //use all the products in the basket
                foreach (var item in objBasket.CommonItems)
                {
                    if (item.Qty >= qtyRequired)
                    {
                        if (allowMultiQtyDiscount)
                        {
                            // Math.Max keeps the divisor at least 1, so a quantity threshold of 0
                            // or below cannot cause a division by zero. Example: 7 units with 3
                            // required gives 7 / 3 = 2.
                            multiplier = item.Qty / Math.Max(qtyRequired, 1);
                            // Only possible when qtyRequired is 0 or less and the line has fewer
                            // than 1 unit, because otherwise the quantity is at least the divisor.
                            // Such a line still counts once.
                            if (multiplier == 0)
                                multiplier = 1;
                        }

                        // Example: discount 5 with multiplier 2 adds 10.
                        amountToDiscount += discount * multiplier;
                        // Without the multi-product flag, the first qualifying line in basket
                        // order is the only one discounted.
                        if (!allowMultiProductDiscount)
                            break;
                    }
                }
            }
            else if (validProducts.Count > 0)
            {
                var productsToCheck = new List<IBasketItem>();
                // Without the all-products rule, any basket line whose stock id is listed can
                // qualify on its own.
                if (!allProductsRequired)
                {
                    productsToCheck = objBasket.CommonItems.Where(i => validProducts.Contains(i.StockId)).ToList();
                }
                else
                {
                    var basketStockIds = objBasket.CommonItems.Select(i => i.StockId).ToList();

                    // Intersect returns distinct ids, so the basket holds every listed id only
                    // when the count matches. A list that repeats an id can never match, and
                    // leaves the discount at 0.
                    var hasAll = (validProducts.Intersect(basketStockIds).Count() == validProducts.Count());

                    // When any listed id is missing, productsToCheck stays empty and the loop
                    // below adds nothing.
                    if (hasAll)
                        productsToCheck = objBasket.CommonItems.Where(i => validProducts.Contains(i.StockId)).ToList();
                }

                // Same quantity, multiplier and multi-product rules as the whole-basket loop,
                // applied only to the listed products.
                foreach (var item in productsToCheck)
                {
                    if (item.Qty >= qtyRequired)
                    {
                        if (allowMultiQtyDiscount)
                        {
                            multiplier = item.Qty / Math.Max(qtyRequired, 1);
                            if (multiplier == 0)
                                multiplier = 1;
                        }

                        amountToDiscount += discount * multiplier;
                        if (!allowMultiProductDiscount)
                            break;
                    }
                }
            }

            // The sum is in whatever unit the caller passed in: money for the fixed types, and
            // percentage points for "spd" and "bpd", which the callers cap at 100.
            return amountToDiscount;
        }
    }
}
