/*
 * Keeps a shopper's basket in the ASP.NET session and computes its money: line totals, tax, promo
 * code discounts, delivery cost and the final order. Site settings are read once and held in
 * static fields for the whole application domain. Every change passes through CurrentUserBasket.
 * Its getter builds an empty basket or merges lines saved for a logged-in user, and its setter
 * stores the basket in session and, at most once per five seconds, in the database. Lines come
 * from AddBasketItem and AddBasketOption, and SetPromoCode records discounts in PromoCodesUsed.
 * The total properties feed BasketPayTotal, which MakePayment writes into the order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System.Data;
using System.Data.Sql;
using System.Data.Linq;
using System.Data.SqlClient;

using System.Web;
using System.Web.Mail;
using System.Web.UI;
using System.Web.UI.WebControls;

using _BelvirioCore;
using _BelvirioCore.ShopLogic;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// All members are static and most of them read or write the basket through CurrentUserBasket,
    /// so each call acts on the session of the current HttpContext and needs a request with session
    /// state.
    /// </summary>
    public static class ShopBasket
    {
        /// <summary>
        /// Loaded on first use and kept in a static field, so one site record serves every request
        /// in the application domain until it restarts; the cached settings below copy their values
        /// from it.
        /// </summary>
        private static belvirio_Site_Select_ByIdResult _siteData = null;
        public static belvirio_Site_Select_ByIdResult SiteData
        {
            get
            {
                // A null result throws instead of being cached, so the next access queries the
                // data layer again.
                if (_siteData == null)
                {
                    _siteData = Helper.Data.belvirio_Site_Select_ById();

                    if (_siteData == null)
                        throw new Exception("Site or E-Commerce settings were not found.");
                    
                }
                return _siteData;
            }
        }

        private static string _siteLocation = null;
        public static string SiteLocation
        {
            get
            {
                // A null SiteLocation on the site record is not cached; the next read asks
                // SiteData again, which is itself cached.
                if (_siteLocation == null)
                    _siteLocation = SiteData.SiteLocation;

                return _siteLocation;
            }
        }

        private static bool? _manageStockLevel = null;
        public static bool ManageStockLevel
        {
            get
            {
                // The nullable backing field marks the value as not loaded yet; the HasValue check
                // on return makes a missing setting read as false.
                if (!_manageStockLevel.HasValue)
                    _manageStockLevel = SiteData.ManageStockLevel;

                return _manageStockLevel.HasValue && _manageStockLevel.Value;
            }
        }

        private static int _categoryDisplayAmount = 0;
        public static int CategoryDisplayAmount
        {
            get
            {
                // Zero doubles as the not-loaded marker, so a stored value of 0 is fetched again
                // on every access; a null setting makes .Value throw InvalidOperationException.
                if (_categoryDisplayAmount == 0)
                    _categoryDisplayAmount = SiteData.CategoryDisplayAmount.Value;

                return _categoryDisplayAmount;
            }
        }

        private static int _productDisplayAmount = 0;
        public static int ProductDisplayAmount
        {
            get
            {
                // Same zero-as-unloaded rule as CategoryDisplayAmount, and the same throw when the
                // setting is null.
                if (_productDisplayAmount == 0)
                    _productDisplayAmount = SiteData.ProductDisplayAmount.Value;

                return _productDisplayAmount;
            }
        }

        private static string _taxLabel = null;
        public static string TaxLabel
        {
            get
            {
                // A null TaxLabel on the site record leaves the field null, so the lookup repeats
                // on later reads.
                if (_taxLabel == null)
                {
                    _taxLabel = string.Empty;

                    _taxLabel = SiteData.TaxLabel;
                }

                return _taxLabel;
            }
        }

        private static string _currencyDisplayHtml = null;
        public static string CurrencyDisplayHtml
        {
            get
            {
                if (_currencyDisplayHtml == null)
                {
                    // Whichever source answers the first read is kept for the application domain:
                    // CMS-hosted code takes the value from HelperInternal, other hosts take the
                    // site's currency display code.
                    if (HelperInternal.IsCmsApplication)
                        _currencyDisplayHtml = HelperInternal.CurrencyDisplayHtml;

                    else
                        _currencyDisplayHtml = SiteData.CurrencyDisplayCode;
                }

                return _currencyDisplayHtml;
            }
        }

        private static string _basketDescription = null;
        public static string BasketDescription
        {
            get
            {
                if (_basketDescription == null)
                {
                    _basketDescription = SiteData.BasketDescription;
                }

                return _basketDescription;
            }
        }

        private static string _currency = null;
        public static string Currency
        {
            get
            {
                if (_currency == null)
                {
                    // Same source choice and caching rule as CurrencyDisplayHtml.
                    _currency = HelperInternal.IsCmsApplication ? HelperInternal.Currency : SiteData.Currency;
                }

                return _currency;
            }
        }

        private static double _taxAmount = 0;
        public static double TaxAmount
        {
            get
            {
                // Zero marks the rate as not loaded, so a zero rate, or a site with no VatAmount,
                // is looked up on every access and stays 0. The rate is a percentage used as (cost
                // / 100) * TaxAmount, so 20 means 20%.
                if (_taxAmount == 0)
                {
                    if (HelperInternal.IsCmsApplication)
                        _taxAmount = HelperInternal.TaxAmount;

                    else
                    {
                        if (SiteData.VatAmount.HasValue)
                            _taxAmount = (double)SiteData.VatAmount.Value;
                    }
                }

                return _taxAmount;
            }
        }

        private static string _taxReceiptHtml = string.Empty;
        public static string TaxReceiptHtml
        {
            get
            {
                // An empty string marks the value as not loaded, so an empty ReceiptHtml is
                // fetched again on each access.
                if(_taxReceiptHtml.Length == 0)
                {
                    _taxReceiptHtml = SiteData.ReceiptHtml;
                }

                return _taxReceiptHtml;
            }
        }

        /// <summary>
        /// Each read returns the basket stored in session under "basket", or a new empty one that
        /// is first saved there. Nothing is cached per request, so two reads in one method each see
        /// whatever the session holds at that moment.
        /// </summary>
        public static Basket CurrentUserBasket
        {
            get
            {
                Basket basket = new Basket();

                if (HttpContext.Current.Session["basket"] != null)
                {
                    if (WebUser.UserId > 0)
                    {
                        // For a logged-in user, saved database lines are merged in at most once
                        // every two hours per session, e.g. after a check at 09:00 the next one
                        // runs after 11:00. The timestamp is written before CheckAbandonedBaskets
                        // runs because that call reads this property again, which would otherwise
                        // start the check over.
                        if (HttpContext.Current.Session["AbandonedBasketsLastCheckedDate"] == null || (HttpContext.Current.Session["AbandonedBasketsLastCheckedDate"] != null  && DateTime.Parse(HttpContext.Current.Session["AbandonedBasketsLastCheckedDate"].ToString()).AddHours(2) < DateTime.Now))
                        {
                            HttpContext.Current.Session["AbandonedBasketsLastCheckedDate"] = DateTime.Now;

                            // Check for unused baskets
                            CheckAbandonedBaskets();
                        }
                    }

                    // Read after the merge so that lines CheckAbandonedBaskets put into the
                    // session basket are part of what is returned.
                    basket = (Basket)HttpContext.Current.Session["basket"];
                }
                else
                {
                    // All collections and both addresses are created here, so later code can use
                    // Items, Options, PromoCodesUsed and DeliveryAddress without null checks.
                    basket.BasketId = new Guid();
                    basket.Items = new List<BasketItem>();
                    basket.PromoCodesUsed = new List<ValidatedCodes>();
                    basket.BillingAddress = new BasketAddress();
                    basket.DeliveryAddress = new BasketAddress();
                    basket.Options = new List<BasketOptions>();

                    // Stored through the setter before the merge, because CheckAbandonedBaskets
                    // adds lines by reading this property, which must now find this basket in
                    // session instead of building another empty one.
                    CurrentUserBasket = basket;

                    // Check for unused baskets
                    CheckAbandonedBaskets();
                }

                return basket;
            }
            set
            {
                // The session always gets the new value. The database copy is refreshed only for a
                // logged-in user and at most once per five seconds per session, so a change made 3
                // seconds after the last sync reaches only the session until a later write passes
                // the check.
                HttpContext.Current.Session["basket"] = value;

                // Update the basket database with the new value
                if (WebUser.UserId > 0)
                {
                    if(HttpContext.Current.Session["BasketUpdateLastCheckedDate"] == null || (HttpContext.Current.Session["BasketUpdateLastCheckedDate"] != null && DateTime.Parse(HttpContext.Current.Session["BasketUpdateLastCheckedDate"].ToString()).AddSeconds(5) < DateTime.Now))
                    {
                        // Reads back the basket just stored in session. Lines with no size (SizeId
                        // 0 or below) are not written, while every option is.
                        foreach (Classes.ShopBasket.BasketItem basketItem in ShopBasket.CurrentUserBasket.Items)
                        {
                            if (basketItem.SizeId > 0)
                            {
                                Helper.Data.belvirio_ECommerceBaskets_Update(WebUser.UserId,basketItem.StockId, basketItem.ColourId, basketItem.SizeId, basketItem.Qty, basketItem.ExtraInfoValue, basketItem.UnquieId);
                            }
                        }

                        foreach (Classes.ShopBasket.BasketOptions basketOptions in ShopBasket.CurrentUserBasket.Options)
                        {
                            Helper.Data.belvirio_ECommerceBasketOptions_Update(WebUser.UserId, basketOptions.StockId, basketOptions.UnquieId, basketOptions.BasketItemId, basketOptions.Value);
                        }

                        // Stamped after both loops, so the five-second window runs from the end of
                        // the last completed sync.
                        HttpContext.Current.Session["BasketUpdateLastCheckedDate"] = DateTime.Now;
                    }
                }
            }
        }
        
        /// <summary>
        /// True when there is at least one item line; options are not counted.
        /// </summary>
        public static bool BasketIsLive
        {
            get
            {
                return CurrentUserBasket.Items.Count > 0;
            }
        }

        /// <summary>
        /// Flattens the basket: each item line is followed by one pseudo-line per option whose
        /// BasketItemId matches the item's UnquieId, with Qty 1, the option cost as UnitCost, the
        /// value as StockCode and a description such as "Engraving: Yes". Options matching no item
        /// line are left out, and pseudo-lines carry no TotalItemCost, tax or weight.
        /// </summary>
        public static List<BasketItem> AllBasketItems
        {
            get
            {
                List<BasketItem> returnItems = new List<BasketItem>();

                foreach (BasketItem basketItem in CurrentUserBasket.Items)
                {
                    returnItems.Add(basketItem);

                    foreach (BasketOptions option in CurrentUserBasket.Options.Where(a => a.BasketItemId == basketItem.UnquieId))
                    {
                        returnItems.Add(new BasketItem()
                        {
                            UnquieId = option.BasketItemId,
                            StockId = option.StockId,
                            Qty = 1,
                            UnitCost = option.ItemCost,
                            StockCode = option.Value,
                            VatExclusive = option.TaxExclusive,
                            ProductDescription = option.GroupName + ": " + option.Value
                        });
                    }
                }

                return returnItems;
            }
        }

        /// <summary>
        /// Only the session copy is dropped and saved database lines stay. The next
        /// CurrentUserBasket read builds an empty basket and, for a logged-in user, merges those
        /// saved lines back in.
        /// </summary>
        public static void DestroyBasket()
        {
            HttpContext.Current.Session["basket"] = null;
        }

        /// <summary>
        /// Rebuilds session lines from the lines and options saved in the database for the
        /// logged-in user, and does nothing for UserId 0 or below. Each saved line goes back
        /// through AddBasketItem with its stored unique id and addUpQty false, so a second run
        /// replaces lines instead of doubling quantities.
        /// </summary>
        public static void CheckAbandonedBaskets()
        {
            if (WebUser.UserId > 0)
            {
                List<belvirio_ECommerceBasketOptions_SelectByUserIdResult> options = Helper.Data.belvirio_ECommerceBasketOptions_SelectByUserId(WebUser.UserId).ToList();

                List<belvirio_ECommerceBaskets_SelectByUserIdResult> baskets = Helper.Data.belvirio_ECommerceBaskets_SelectByUserId(WebUser.UserId).ToList();

                foreach (belvirio_ECommerceBaskets_SelectByUserIdResult basket in baskets)
                {

                    // isPresent used in CMS check (prevent stock from being bought off the CMS)
                    string isPresentErrorMessage = string.Empty;
                    // Cost starts as the saved line's cost and is replaced by the size's
                    // CostAddition whenever the size record still exists.
                    double stockCost = basket.Cost;

                    belvirio_StockSize_ByIdResult stockSize = Helper.Data.belvirio_StockSize_ById(basket.SizeId);
                    int stockSizeOrderQtyLimit = 0;
                    if (stockSize != null)
                    {
                        stockSizeOrderQtyLimit = stockSize.OrderQtyLimit;
                        stockCost = stockSize.CostAddition;

                        // A size with no stock that still allows purchase keeps its line; its
                        // stock message is passed as basketNotes and ends up on
                        // BasketItem.BasketNotes.
                        if (stockSize.StockLevel == 0 && stockSize.AllowedToPurchase.Value)
                        {
                            isPresentErrorMessage = stockSize.StockLevelErrorMessage;
                        }
                    }

                    bool hasOptions = false;
                    // Options are matched to the saved line by StockId and added before the item,
                    // each keyed to its own saved UniqueBasketId; AddBasketOption skips any
                    // already present.
                    foreach (belvirio_ECommerceBasketOptions_SelectByUserIdResult option in options.Where(a => a.StockId == basket.StockId))
                    {
                        hasOptions = true;
                        AddBasketOption(option.UniqueBasketId, option.Id, option.StockId, option.BuyingCost, option.SellingCost, option.Group, option.Value, option.TaxExclusive);
                    }

                    // AddBasketItem checks the quantity again against the size's current stock and
                    // order limit. A saved line can therefore come back smaller, or not at all
                    // when it falls to 0 and the size cannot be bought without stock.
                    AddBasketItem(basket.UniqueBasketId, hasOptions, basket.StockId, basket.StockNo, basket.Qty, stockCost, basket.OfferCost, basket.Title, 0, basket.ColourId, basket.SizeId, basket.ColourName, basket.Size, basket.Weight, stockSize.VatExclusive,basket.IsDonation,false,basket.DimensionsHeight,basket.DimensionsWidth,basket.DimensionsDepth,basket.ExtraInfo, isPresentErrorMessage, stockSizeOrderQtyLimit);
                }
            }
        }

        /// <summary>
        /// Adds or replaces one line and returns its unique id, which callers pass to
        /// AddBasketOption as basketItemId. The line's totals are fixed here from the arguments and
        /// the current TaxAmount, and the basket is saved back through the CurrentUserBasket
        /// setter. sizeId must name an existing stock size, since its stock level and purchase flag
        /// are read unconditionally.
        /// </summary>
        public static string AddBasketItem(string basketItemUniqueId, bool hasOptions, long stockId, string stockCode, int qty, double unitCost, double offerCost, string productDesc, double discount, long colourId, long sizeId, string colourName, string sizeName, double weightGramms, bool vatExclusive, bool isDonation, bool addUpQty, double height, double width, double depth, string extraInfo, string basketNotes, int qtyPerOrderLimit)
        {
            int orderQty = qty;
            // The per-order limit applies only when positive: a limit of 5 with qty 8 gives 5, and
            // a limit of 0 means no limit.
            if (qtyPerOrderLimit > 0 && qty > qtyPerOrderLimit)
            {
                orderQty = qtyPerOrderLimit;
            }

            // The default key is stockId:colourId:sizeId, e.g. 42:7:13, so adding the same stock,
            // colour and size again hits the same line. Items with options get a ddMMyyyyHHmmss
            // time suffix so each configured item keeps its own line, and a non-empty
            // basketItemUniqueId overrides both.
            string unquieId = string.Format("{0}:{1}:{2}", stockId, colourId.ToString(), sizeId.ToString());
            if (hasOptions)
                unquieId = string.Format("{0}:{1}:{2}:{3}", stockId, colourId.ToString(), sizeId.ToString(), DateTime.Now.ToString("ddMMyyyyHHmmss"));

            if (!string.IsNullOrEmpty(basketItemUniqueId))
                unquieId = basketItemUniqueId;

            Basket basket = CurrentUserBasket;
            belvirio_StockSize_ByIdResult stockLevel = Helper.Data.belvirio_StockSize_ById(sizeId);

            BasketItem currentBasketItem = basket.Items.SingleOrDefault(b => b.UnquieId == unquieId);

            // An existing line is removed and rebuilt at the end of the list rather than edited;
            // without addUpQty the new quantity replaces the old one.
            if (currentBasketItem != null)
            {
                if (addUpQty)
                {
                    // When the existing line already holds the limit or more, the quantity is
                    // pinned to the limit; otherwise the old quantity is added, e.g. 2 in the
                    // basket plus 3 requested gives 5.
                    if (qtyPerOrderLimit > 0 && currentBasketItem.Qty >= qtyPerOrderLimit)
                    {
                        orderQty = qtyPerOrderLimit;
                    }
                    else
                    {
                        orderQty += currentBasketItem.Qty;
                    }
                }

                basket.Items.Remove(currentBasketItem);
            }
            
            // Donation items skip the stock check. Other items are cut to the stock level when the
            // size cannot be bought without stock, e.g. 5 requested with 3 in stock gives 3.
            if (!isDonation)
            {
                if (orderQty > stockLevel.StockLevel && !stockLevel.AllowedToPurchase.Value)
                {
                    orderQty = stockLevel.StockLevel;
                }
            }

            // A quantity of 0 (as capped above) still gets a line when the size allows purchase
            // without stock.
            if (orderQty > 0 || stockLevel.AllowedToPurchase.Value)
            {
                // An offer cost above zero replaces the unit cost both for the line total and for
                // the stored UnitCost.
                double totalItemCost = unitCost;
                if (offerCost > 0)
                {
                    totalItemCost = offerCost;
                }

                // Worked example: unit cost 20, no offer, TaxAmount 20 and qty 3 give tax (20 /
                // 100) * 20 * 3 = 12 and a line cost of 60; tax-exclusive lines store 0 tax.
                double totalItemTax = 0;
                if (!vatExclusive)
                    totalItemTax = (totalItemCost / 100) * TaxAmount * orderQty;

                totalItemCost = totalItemCost * orderQty;

                double totalItemWeight = weightGramms * orderQty;

                // The per-unit discount is multiplied out but not subtracted from TotalItemCost; a
                // discount of 2 with qty 3 gives TotalItemDiscount 6.
                double totalItemDiscount = 0;
                if (discount > 0)
                    totalItemDiscount = discount * orderQty;

                // Volume is one unit's width × height × depth. It stays 0 unless all three are
                // positive, and it is not multiplied by qty.
                double totalItemVolume = 0;
                if (width > 0 && height > 0 && depth > 0)
                    totalItemVolume = width * height * depth;

                double useUnitCost = unitCost;
                if (offerCost > 0)
                    useUnitCost = offerCost;

                BasketItem basketItem = new BasketItem()
                {
                    UnquieId = unquieId,
                    ColourId = colourId,
                    ColourName = colourName,
                    Depth = depth,
                    UnitDiscount = discount,
                    TotalItemDiscount = totalItemDiscount,
                    Height = height,
                    IsDontationItem = isDonation,
                    ProductDescription = productDesc,
                    StockId = stockId,
                    Qty = orderQty,
                    StockCode = stockCode,
                    TotalItemCost = totalItemCost,
                    TotalItemTax = totalItemTax,
                    TotalItemVolume = totalItemVolume,
                    TotalItemWeight = totalItemWeight,
                    UnitCost = useUnitCost,
                    VatExclusive = vatExclusive,
                    Weight = weightGramms,
                    Width = width,
                    SizeId = sizeId,
                    SizeName = sizeName
                };

                // Decodes encoded spaces and turns commas into separators, e.g.
                // "Red,Large%20Print" becomes "Red - Large Print".
                if (!string.IsNullOrEmpty(extraInfo))
                    basketItem.ExtraInfoValue = extraInfo.Replace("%20", " ").Replace(",", " - ");

                basketItem.BasketNotes = basketNotes;

                basket.Items.Add(basketItem);
            }
            // Saved even when no line was added, so the removal of an existing line above also
            // reaches the session.
            CurrentUserBasket = basket;

            return unquieId;
        }

        /// <summary>
        /// Attaches a chosen option to the line whose UnquieId equals basketItemId. The object
        /// returned by CurrentUserBasket is changed in place and the setter is not called, so the
        /// database sync waits for a later write, such as the AddBasketItem call that follows in
        /// CheckAbandonedBaskets.
        /// </summary>
        public static void AddBasketOption(string basketItemId, long id, long stockId, double buyingCost, double cost, string groupName, string value, bool taxExclusive)
        {
            Basket basket = CurrentUserBasket;

            // The same option id on the same line is added only once, so repeated merges from the
            // database do not duplicate it.
            if (basket.Options.Count(a => a.UnquieId == id && a.BasketItemId == basketItemId) == 0)
            {
                // For a priced option, the text from the last '(' onward is cut off, e.g. "Gift
                // wrap (+2.50)" becomes "Gift wrap " with its trailing space kept.
                if (cost > 0 && value.Contains("("))
                {
                    value = value.Substring(0, value.LastIndexOf('('));
                }

                basket.Options.Add(new BasketOptions()
                {
                    BuyingCost = buyingCost,
                    Value = value,
                    BasketItemId = basketItemId,
                    GroupName = groupName,
                    UnquieId = id,
                    StockId = stockId,
                    ItemCost = cost,
                    TaxExclusive = taxExclusive
                });
            }
        }

        /// <summary>
        /// Replaces the delivery address and saves through the setter; TaxableDeliveryAddress and
        /// promo code validation read this address later.
        /// </summary>
        public static void SetDeliveryAddress(BasketAddress basketAddress)
        {
            Basket basket = CurrentUserBasket;

            basket.DeliveryAddress = basketAddress;

            CurrentUserBasket = basket;
        }

        /// <summary>
        /// Tax applies only when the delivery address's CountryCode matches a known country whose
        /// TaxAllowed flag is set; no address or an unknown code gives false.
        /// </summary>
        public static bool TaxableDeliveryAddress
        {
            get
            {
                bool isTaxable = false;
                Basket basket = CurrentUserBasket;

                if (basket.DeliveryAddress != null)
                {
                    belvirio_AddressCountryCodes_SelectByCountryCodeResult country = Helper.Data.belvirio_AddressCountryCodes_SelectByCountryCode(basket.DeliveryAddress.CountryCode);

                    if (country != null)
                    {
                        isTaxable = country.TaxAllowed;
                    }
                }

                return isTaxable;
            }
        }

        /// <summary>
        /// Same pattern as SetDeliveryAddress; MakePayment copies these fields into the order.
        /// </summary>
        public static void SetBillingAddress(BasketAddress basketAddress)
        {
            Basket basket = CurrentUserBasket;
            basket.BillingAddress = basketAddress;
            CurrentUserBasket = basket;
        }

        /// <summary>
        /// Re-applies every system code. Each one is first dropped from PromoCodesUsed
        /// (case-insensitive match) so SetPromoCode does not skip it as already used. It is then
        /// run with isSystemCodeCheck true, which suppresses the "not qualified" messages.
        /// </summary>
        public static List<string> CheckGetSystemPromoCodes
        {
            get
            {
                Basket basket = CurrentUserBasket;
                
                List<string> feedbackMessages = new List<string>();
                List<belvirio_PromoCode_SelectSystemCodesResult> systemPromoCodes = Helper.Data.belvirio_PromoCode_SelectSystemCodes().ToList();

                foreach (belvirio_PromoCode_SelectSystemCodesResult code in systemPromoCodes)
                {
                    ValidatedCodes currentCode = basket.PromoCodesUsed.Where(a => a.PromoCode.ToLower() == code.PromoCode.ToLower()).SingleOrDefault();
                    if (currentCode != null)
                        basket.PromoCodesUsed.Remove(currentCode);

                    // The list is replaced on each pass, so the caller gets the messages from the
                    // last system code only; these still end with the summary of every code in
                    // use.
                    feedbackMessages = SetPromoCode(code.PromoCode, true);
                }

                return feedbackMessages;
            }
        }

        /// <summary>
        /// Returns -1 when the quantity already in the matching line plus newQty fits the size's
        /// stock, or when the size is not found. Otherwise it returns the stock level to cap at: 2
        /// in the basket plus 3 requested against 4 in stock returns 4. The AllowedToPurchase flag
        /// is not consulted here.
        /// </summary>
        public static int IsValidBasketItemQty(string productId, int newQty, long colourId, long sizeId)
        {
            int qty = 0;
            int orderQty = -1;
            Basket basket = CurrentUserBasket;
            // Uses the three-part key only, so lines keyed with a time suffix or a saved id count
            // as 0 already in the basket.
            string unquieId = string.Format("{0}:{1}:{2}", productId, colourId.ToString(), sizeId.ToString());

            if (basket.Items != null)
            {
                BasketItem currentBasketItem = basket.Items.SingleOrDefault(b => b.UnquieId == unquieId);
                if (basket != null && currentBasketItem != null)
                {
                    qty = currentBasketItem.Qty;
                }
            }

            newQty = newQty + qty;

            belvirio_StockSize_ByIdResult item = Helper.Data.belvirio_StockSize_ById(sizeId);

            if (item != null)
            {
                if (newQty > item.StockLevel)
                {
                    orderQty = item.StockLevel;
                }
            }

            return orderQty;
        }

        /// <summary>
        /// Removes the line, every option whose BasketItemId points at it, and the saved database
        /// line for the current user, then saves the session basket. The database delete runs at
        /// once, unlike the throttled sync in the setter.
        /// </summary>
        public static void RemoveBasketItem(string unquieId)
        {
            Basket basket = CurrentUserBasket;
            
            if (basket.Items.Count > 0)
            {
                BasketItem currentBasketItem = basket.Items.SingleOrDefault(b => b.UnquieId == unquieId);

                if (currentBasketItem != null)
                {
                    basket.Options.RemoveAll(a => a.BasketItemId == unquieId);
                    basket.Items.Remove(currentBasketItem);

                    Helper.Data.belvirio_ECommerceBaskets_DeleteByUniqueBasketId(WebUser.UserId, unquieId);

                    CurrentUserBasket = basket;
                }
            }
        }

        /// <summary>
        /// True when at least one line is marked as a donation; an empty basket gives false.
        /// </summary>
        public static bool BasketHasDonationItems
        {
            get
            {
                bool hasDonation = false;
                Basket basket = CurrentUserBasket;

                if (basket.Items != null)
                {
                    if (basket.Items.Count > 0)
                    {
                        BasketItem currentBasketItem = basket.Items.FirstOrDefault(b => b.IsDontationItem);
                        hasDonation = (currentBasketItem != null);
                    }
                }

                return hasDonation;
            }
        }

        /// <summary>
        /// Mirror of BasketHasDonationItems; a mixed basket makes both properties true.
        /// </summary>
        public static bool BasketHasNonDonationItems
        {
            get
            {
                bool hasNonDonation = false;
                Basket basket = CurrentUserBasket;

                if (basket.Items != null)
                {
                    if (basket.Items.Count > 0)
                    {
                        BasketItem currentBasketItem = basket.Items.FirstOrDefault(b => !b.IsDontationItem);
                        hasNonDonation = (currentBasketItem != null);
                    }
                }

                return hasNonDonation;
            }
        }

        /// <summary>
        /// Appends colour, then size, to a short description, each only when it tells the shopper
        /// something. Example: "T-Shirt" whose only colour is Red and whose sizes are S and M gives
        /// "T-Shirt - Red - M" for size M. A sizeId of 0 or below returns the description
        /// unchanged.
        /// </summary>
        public static string DisplayDescription(string shortDescription, long stockId, long colourId, long sizeId)
        {
            if (sizeId > 0)
            {
                string sizeExtra = string.Empty;
                string colourExtra = string.Empty;

                List<belvirio_StockColours_ByStockIdResult> colours = Helper.Data.belvirio_StockColours_ByStockId(stockId).ToList();
                
                List<belvirio_StockSizes_ByColourIdResult> sizes = Helper.Data.belvirio_StockSizes_ByColourId(colourId).ToList();
                
                // The size is shown when the colour has more than one size, or when its only size
                // is not named "default" in any case. The First() calls throw on an empty list, so
                // for a positive sizeId the stock needs at least one colour and the colour at
                // least one size.
                if (sizes.Count > 1 || sizes.First().Size.ToLower() != "default")
                {
                    belvirio_StockSizes_ByColourIdResult options = sizes.SingleOrDefault(s => s.Id == sizeId);
                    if (options != null)
                    {
                        sizeExtra = " - " + options.Size;
                    }
                }

                // The colour is shown when the stock has several colours, when its single colour
                // has several sizes, or when that colour is not named "default"; an id matching no
                // row adds nothing.
                if (colours.Count > 1 || (sizes.Count > 1 && colours.Count == 1) || colours.First().ColourName.ToLower() != "default")
                {
                    belvirio_StockColours_ByStockIdResult options = colours.SingleOrDefault(c => c.Id == colourId);
                    if (options != null)
                    {
                        colourExtra = " - " + options.ColourName;
                    }
                }

                return shortDescription + colourExtra + sizeExtra;
            }
            else
            {
                return shortDescription;
            }
        }

        /// <summary>
        /// Lists the sizes that block checkout: a line whose quantity exceeds stock for a size that
        /// cannot be bought without stock, or a line whose size no longer exists. An empty list
        /// means every line can be ordered, and a size appears once per offending line.
        /// </summary>
        public static List<long> UserBasketQtyCheck()
        {
            List<long> returnData = new List<long>();

            Basket basket = CurrentUserBasket;
            foreach (BasketItem item in basket.Items)
            {
                belvirio_StockSize_ByIdResult stockLevel = Helper.Data.belvirio_StockSize_ById(item.SizeId);

                if (stockLevel != null)
                {
                    if (item.Qty > stockLevel.StockLevel && !stockLevel.AllowedToPurchase.Value)
                    {
                        returnData.Add(stockLevel.Id);
                    }
                }
                else
                {
                    returnData.Add(item.SizeId);
                }
            }

            return returnData;
        }

        /// <summary>
        /// Sets a line's quantity, finding the line by the three-part key; a time-suffixed line or
        /// a missing key leaves the basket unchanged. qty 0 removes the line; otherwise the
        /// quantity is capped at the size's OrderQtyLimit and the line is rebuilt with fresh
        /// totals.
        /// </summary>
        public static void BasketItemUpdateQty(string productId, string stockCode, long colourId, long sizeId, int qty)
        {
            Basket basket = CurrentUserBasket;
            
            string unquieId = string.Format("{0}:{1}:{2}", productId, colourId.ToString(), sizeId.ToString());

            BasketItem currentBasketItem = basket.Items.SingleOrDefault(b => b.UnquieId == unquieId);

            // Remove Old Item

            if (currentBasketItem != null)
            {
                if (qty == 0)
                {
                    // This branch edits the list in place without calling the setter, and it
                    // leaves the line's options and its saved database line untouched.
                    basket.Items.Remove(currentBasketItem);
                }
                else
                {
                    belvirio_StockSize_ByIdResult stockLevel = Helper.Data.belvirio_StockSize_ById(sizeId);

                    // A missing size record or a limit of 0 leaves qty as requested; no
                    // stock-level check is made here.
                    if (stockLevel != null && stockLevel.OrderQtyLimit > 0 && qty > stockLevel.OrderQtyLimit)
                    {
                        qty = stockLevel.OrderQtyLimit;
                    }

                    double totalItemCost = currentBasketItem.UnitCost;

                    if (currentBasketItem.UnitDiscount > 0)
                    {
                        totalItemCost = currentBasketItem.UnitDiscount;
                    }

                    // Tax is recomputed at the current TaxAmount, e.g. a unit price of 10, rate 20
                    // and qty 4 give 8.
                    double totalItemTax = 0;
                    if (!currentBasketItem.VatExclusive)
                        totalItemTax = (totalItemCost / 100) * TaxAmount * qty;

                    totalItemCost = totalItemCost * qty;

                    double totalItemWeight = currentBasketItem.Weight * qty;

                    double totalItemDiscount = 0;
                    if (currentBasketItem.UnitDiscount > 0)
                        totalItemDiscount = currentBasketItem.UnitDiscount * qty;

                    double totalItemVolume = 0;
                    if (currentBasketItem.Width > 0 && currentBasketItem.Height > 0 && currentBasketItem.Depth > 0)
                        totalItemVolume = currentBasketItem.Width * currentBasketItem.Height * currentBasketItem.Depth;

                    BasketItem basketItem = new BasketItem()
                    {
                        UnquieId = unquieId,
                        ColourId = currentBasketItem.ColourId,
                        ColourName = currentBasketItem.ColourName,
                        Depth = currentBasketItem.Depth,
                        UnitDiscount = currentBasketItem.UnitDiscount,
                        TotalItemDiscount = currentBasketItem.TotalItemDiscount,
                        Height = currentBasketItem.Height,
                        IsDontationItem = currentBasketItem.IsDontationItem,
                        ProductDescription = currentBasketItem.ProductDescription,
                        StockId = currentBasketItem.StockId,
                        Qty = qty,
                        StockCode = currentBasketItem.StockCode,
                        UnitCost = currentBasketItem.UnitCost,
                        VatExclusive = currentBasketItem.VatExclusive,
                        Weight = currentBasketItem.Weight,
                        Width = currentBasketItem.Width,
                        ExtraInfoValue = currentBasketItem.ExtraInfoValue,
                        TotalItemCost = totalItemCost,
                        TotalItemTax = totalItemTax,
                        TotalItemVolume = totalItemVolume,
                        TotalItemWeight = totalItemWeight,
                        SizeName = currentBasketItem.SizeName,
                        SizeId = currentBasketItem.SizeId
                    };

                    // The old line is removed and the rebuilt one appended, so the line moves to
                    // the end of Items.
                    basket.Items.Remove(currentBasketItem);
                    basket.Items.Add(basketItem);

                    CurrentUserBasket = basket;
                }
            }
        }

        /// <summary>
        /// Rebuilds PromoCodesUsed from scratch. The codes are copied out first and the list is
        /// cleared, so SetPromoCode will not skip them as already used. Each code is then re-run
        /// against the current basket, and codes that no longer yield a discount are not recorded
        /// again.
        /// </summary>
        public static void ReValidatePromoCode()
        {
            List<string> promoCodes = CurrentUserBasket.PromoCodesUsed.Select(a => a.PromoCode).ToList();
            CurrentUserBasket.PromoCodesUsed.Clear();

            foreach (string promo in promoCodes)
            {
                SetPromoCode(promo, false);
            }
        }
        
        /// <summary>
        /// For codes a user enters: same as the two-argument overload, with the "not qualified"
        /// messages enabled.
        /// </summary>
        public static List<string> SetPromoCode(string promotionalCode)
        {
            return SetPromoCode(promotionalCode, false);
        }

        /// <summary>
        /// Validates one or more comma-separated codes, compared in upper case, and works out which
        /// may be combined. It asks PromoCodes.Validate for their effect on the current basket and
        /// records each resulting discount in PromoCodesUsed. The messages it returns cover invalid
        /// codes, codes dropped as incompatible, free products added and codes not qualified, and
        /// end with a line for every code in use.
        /// </summary>
        public static List<string> SetPromoCode(string promotionalCode, bool isSystemCodeCheck)
        {
            bool isValidCode = false;
            List<string> feedbackMessages = new List<string>();
            string message = string.Empty;
            List<string> basketPromoCodes = promotionalCode.ToUpper().Split(',').ToList();
            List<string> allCodesValidated = new List<string>();
            List<belvirio_PromoCode_UserCodeValidateResult> codesToProcess = new List<belvirio_PromoCode_UserCodeValidateResult>();
            
            // get a list of allowed codes
            foreach (string code in basketPromoCodes)
            {
                // Codes already recorded on the basket are skipped; ReValidatePromoCode and
                // CheckGetSystemPromoCodes clear them first for that reason.
                if (CurrentUserBasket.PromoCodesUsed.Count(a => a.PromoCode.ToUpper() == code) > 0)
                {
                    continue;
                }

                belvirio_PromoCode_UserCodeValidateResult promoCode = Helper.Data.belvirio_PromoCode_UserCodeValidate(code, false);
                if(promoCode != null)
                {
                    SystemPromoCodeEventArgs promoCodeEventArgs = new SystemPromoCodeEventArgs();
                    promoCodeEventArgs.PromoCode = promoCode.PromoCode;
                    // The system promo code event decides whether a code found in the database may
                    // be used now; a code it rejects is dropped without a message.
                    PromoCodeEventObject codeResults = BelvirioEvents.Instance.OnSystemPromoCodeEvent(promoCodeEventArgs);

                    // Both branches below keep the code, so any type id of 1 or more is processed
                    // and lower ids are dropped without a message.
                    if (codeResults.IsValid)
                    {
                        // 1 for system code allocated to specifig products/basket totals/delivery methods
                        if (promoCode.PromoCodeTypeId == 1) 
                        {
                            codesToProcess.Add(promoCode);
                        }
                        else if(promoCode.PromoCodeTypeId > 1)
                        {
                            codesToProcess.Add(promoCode);
                        }
                    }
                }
                else
                {
                    isValidCode = false;
                    feedbackMessages.Add(string.Format("Invalid Code Used \"{0}\"", code));
                }
            }

            // loop each valid code and run the validate method; exclusive codes (no InConjuctionWith) come
            // last, so that one discards the codes gathered before it
            foreach (belvirio_PromoCode_UserCodeValidateResult promoCode in codesToProcess.OrderBy(a => string.IsNullOrEmpty(a.InConjuctionWith)).ThenBy(a => a.InConjuctionWith))
            {
                // A "*" code combines with anything and just joins the list. An exclusive code
                // empties the list and stands alone. A code with a list of partners removes each
                // gathered code not on its list, with a message, then adds itself and ends the
                // loop, so codes sorted after it, exclusive ones included, are never considered.
                if (promoCode.InConjuctionWith == "*")
                {
                    allCodesValidated.Add(promoCode.PromoCode.ToUpper());
                }
                else if (string.IsNullOrEmpty(promoCode.InConjuctionWith))
                {
                    allCodesValidated.Clear();
                    allCodesValidated.Add(promoCode.PromoCode);
                    isValidCode = true;
                }
                else if (promoCode.InConjuctionWith.Length > 0)
                {
                    // Example: with X and Y gathered and a code whose InConjuctionWith is "Y,Z", X
                    // is removed with a message, Y stays, and the code is added after it.
                    List<string> codes = promoCode.InConjuctionWith.ToUpper().Split(',').ToList();

                    foreach (string existingCode in allCodesValidated.ToList())
                    {
                        if (!codes.Contains(existingCode))
                        {
                            allCodesValidated.Remove(existingCode);
                            feedbackMessages.Add(string.Format("This code \"{0}\" cannot be used with the current applied discount.", existingCode));
                        }
                    }

                    // Codes already recorded on the basket are dropped as well when they are not
                    // among the partners and no longer validate in the database; a recorded code
                    // that still validates stays.
                    List<ValidatedCodes> validatedCodesToRemove = new List<ValidatedCodes>();
                    foreach (ValidatedCodes validatedCodeUsed in CurrentUserBasket.PromoCodesUsed)
                    {
                        belvirio_PromoCode_UserCodeValidateResult removeCodeResult = Helper.Data.belvirio_PromoCode_UserCodeValidate(validatedCodeUsed.PromoCode, false);

                        if (!codes.Contains(validatedCodeUsed.PromoCode) && removeCodeResult == null)
                        {
                            validatedCodesToRemove.Add(validatedCodeUsed);
                        }
                    }

                    foreach (ValidatedCodes validatedCodeUsed in validatedCodesToRemove)
                    {
                        CurrentUserBasket.PromoCodesUsed.Remove(validatedCodeUsed);
                    }

                    allCodesValidated.Add(promoCode.PromoCode.ToUpper());
                    
                    isValidCode = true;

                    break;
                }

                // Every processed code ends here or at the break with isValidCode true, so
                // discounts are looked up whenever at least one code got this far.
                isValidCode = true;
            }

            // Get Discount Codes
            if (isValidCode)
            {
                PromoCodesValidated promoCodesUsed = new PromoCodesValidated();
                // currentBasket is the object returned by the getter; discount records are added
                // to it directly, and this method does not call the setter.
                Basket currentBasket = CurrentUserBasket;

                if (currentBasket.Items.Count > 0)
                {
                    PromoCodes promoCodes = new PromoCodes();
                    // Callback PromoCodes.Validate uses to look up a system code against the
                    // basket: the size ids of all lines are joined as "13,27" and passed with the
                    // code entered, and null means the code does not apply.
                    promoCodes.GetPromoCode += (basket, basketTotal, preTaxBasketTotal, promoCodeEntered, deliveryAddressCountryCode) =>
                    {
                        List<long> sizeIds = new List<long>();

                        foreach (BasketItem basketItem in basket.CommonItems)
                        {
                            sizeIds.Add(basketItem.SizeId);
                        }

                        belvirio_PromoCode_SelectSystemByStockIdResult promoCode = Helper.Data.belvirio_PromoCode_SelectSystemByStockId(string.Join(",", sizeIds.ToArray()), promoCodeEntered);

                        if (promoCode != null)
                        {
                            return new PromoCodeItem()
                            {
                                MediaValue = promoCode.MediaValue,
                                PromoCodeMediaEnum = promoCode.PromoCodeMediaEnum,
                                DisplayText = promoCode.DisplayText,
                                PromoCode = promoCode.PromoCode,
                                IsFaceValue = promoCode.IsFaceValue.Value
                            };
                        }

                        return null;
                    };

                    // The first total passed adds BasketTaxTotal(0, false), so it includes tax
                    // only for a taxable delivery address; the second is the plain goods and
                    // options total. Validate also gets every combinable code as one comma-joined
                    // string and the delivery country id, so DeliveryAddress must not be null
                    // here.
                    double preTaxBasketTotal = BasketTotal + BasketTaxTotal(0, false);
                    PromoCodeResult validateResults = promoCodes.Validate(currentBasket, preTaxBasketTotal, BasketTotal, string.Join(",", allCodesValidated.ToArray()), currentBasket.DeliveryAddress.CountryCodeId);

                    if (validateResults != null)
                    {
                        foreach (PromoCodeResult.PromoCodeItems promoCode in validateResults.Items)
                        {
                            ValidatedCodes promoCodes_ = new ValidatedCodes();

                            // Add Free Products To Basket
                            foreach (PromoCodeResult.PromoCodeItems.PromoProductToAdd addProduct in promoCode.PromoProductsToAdd) 
                            {
                                // Free products go through AddBasketItem with no saved id, so they
                                // get the stockId:colourId:sizeId key and the usual stock and
                                // limit rules. If a paid line already has that key, the free one
                                // replaces it or adds to its quantity according to AddUpQty.
                                AddBasketItem(string.Empty, false, addProduct.ProductId, addProduct.StockCode, addProduct.Qty, addProduct.UnitCost, addProduct.OfferCost, addProduct.ProductDesc, addProduct.Discount, addProduct.ColourId, addProduct.SizeId, addProduct.ColourName, addProduct.SizeName, addProduct.WeightGramms, addProduct.VatExclusive, addProduct.IsDonation, addProduct.AddUpQty, addProduct.Height, addProduct.Width, addProduct.Depth, addProduct.ExtraInfo, string.Empty, addProduct.OrderQtyLimit);
                                feedbackMessages.Add("Free Product Added: " + addProduct.StockCode + " - " + addProduct.ColourName + " - " + addProduct.SizeName);
                            }

                            // Totals
                            if (promoCode.DiscountAffect == PromoCodeResult.DiscountAffects.BasketTotal)
                            {
                                if (promoCode.DiscountType == PromoCodeResult.DiscountTypes.FixedAmount)
                                {
                                    if (promoCode.Discount > 0)
                                    {
                                        promoCodes_.Discount = promoCode.Discount;
                                        promoCodes_.DisplayText = promoCode.DisplayText;
                                        promoCodes_.PromoCode = promoCode.PromoCode.ToUpper();
                                        promoCodes_.DiscountAffect = promoCode.DiscountAffect;
                                        promoCodes_.DiscountType = promoCode.DiscountType;
                                        promoCodes_.ValidPromoDeliveryOptions = promoCode.ValidDeliveryOptions;
                                        promoCodes_.IsFaceValue = promoCode.IsFaceValue;
                                        if(currentBasket.PromoCodesUsed.Count(a => a.PromoCode.ToLower() == promoCode.PromoCode.ToLower()) == 0)
                                        {
                                            currentBasket.PromoCodesUsed.Add(promoCodes_);
                                        }
                                    }
                                    else if (!isSystemCodeCheck && promoCode.DiscountType == PromoCodeResult.DiscountTypes.FixedAmount && promoCode.Discount == 0)
                                    {
                                        feedbackMessages.Add(string.Format("Your basket has not qualified for the discount code: \"{0}\"", promoCode.PromoCode));
                                    }
                                }
                                else if (promoCode.DiscountType == PromoCodeResult.DiscountTypes.Percentage)
                                {
                                    if (promoCode.Discount > 0)
                                    {
                                        promoCodes_.Discount = promoCode.Discount;
                                        promoCodes_.DisplayText = promoCode.DisplayText;
                                        promoCodes_.PromoCode = promoCode.PromoCode.ToUpper();
                                        promoCodes_.DiscountAffect = promoCode.DiscountAffect;
                                        promoCodes_.DiscountType = promoCode.DiscountType;
                                        promoCodes_.ValidPromoDeliveryOptions = promoCode.ValidDeliveryOptions;
                                        promoCodes_.IsFaceValue = promoCode.IsFaceValue;
                                        if (currentBasket.PromoCodesUsed.Count(a => a.PromoCode == promoCode.PromoCode.ToUpper()) == 0)
                                        {
                                            currentBasket.PromoCodesUsed.Add(promoCodes_);
                                        }
                                    }
                                    else if (!isSystemCodeCheck && promoCode.DiscountType == PromoCodeResult.DiscountTypes.Percentage && promoCode.Discount == 0)
                                    {
                                        feedbackMessages.Add(string.Format("Your basket has not qualified for the discount code: \"{0}\"", promoCode.PromoCode));
                                    }
                                }
                            }
                            else if (promoCode.DiscountAffect == PromoCodeResult.DiscountAffects.Shipping)
                            {
                                if (promoCode.DiscountType == PromoCodeResult.DiscountTypes.FixedAmount)
                                {
                                    if (promoCode.Discount > 0)
                                    {
                                        promoCodes_.Discount = promoCode.Discount;
                                        promoCodes_.DisplayText = promoCode.DisplayText;
                                        promoCodes_.PromoCode = promoCode.PromoCode;
                                        promoCodes_.DiscountAffect = promoCode.DiscountAffect;
                                        promoCodes_.DiscountType = promoCode.DiscountType;
                                        promoCodes_.ValidPromoDeliveryOptions = promoCode.ValidDeliveryOptions;
                                        promoCodes_.IsFaceValue = promoCode.IsFaceValue;
                                        if (currentBasket.PromoCodesUsed.Count(a => a.PromoCode == promoCode.PromoCode.ToUpper()) == 0)
                                        {
                                            currentBasket.PromoCodesUsed.Add(promoCodes_);
                                        }
                                    }
                                    else if (!isSystemCodeCheck && promoCode.DiscountType == PromoCodeResult.DiscountTypes.FixedAmount && promoCode.Discount == 0)
                                    {
                                        feedbackMessages.Add(string.Format("Your basket has not qualified for the discount code: \"{0}\"", promoCode.PromoCode));
                                    }
                                }
                                else if (promoCode.DiscountType == PromoCodeResult.DiscountTypes.Percentage)
                                {
                                    if (promoCode.Discount > 0)
                                    {
                                        promoCodes_.Discount = promoCode.Discount;
                                        promoCodes_.DisplayText = promoCode.DisplayText;
                                        promoCodes_.PromoCode = promoCode.PromoCode;
                                        promoCodes_.DiscountAffect = promoCode.DiscountAffect;
                                        promoCodes_.DiscountType = promoCode.DiscountType;
                                        promoCodes_.ValidPromoDeliveryOptions = promoCode.ValidDeliveryOptions;
                                        promoCodes_.IsFaceValue = promoCode.IsFaceValue;
                                        if (currentBasket.PromoCodesUsed.Count(a => a.PromoCode == promoCode.PromoCode.ToUpper()) == 0)
                                        {
                                            currentBasket.PromoCodesUsed.Add(promoCodes_);
                                        }
                                    }
                                    else if (!isSystemCodeCheck && promoCode.DiscountType == PromoCodeResult.DiscountTypes.Percentage && promoCode.Discount == 0)
                                    {
                                        feedbackMessages.Add(string.Format("Your basket has not qualified for the discount code: \"{0}\"", promoCode.PromoCode));
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Ends with one line per code in use, e.g. "(SAVE10) - 10% off", including codes
            // applied in earlier calls.
            foreach (Classes.ShopBasket.ValidatedCodes validCode in CurrentUserBasket.PromoCodesUsed)
            {
                feedbackMessages.Add("(" + validCode.PromoCode + ") - " + validCode.DisplayText);
            }

            return feedbackMessages;
        }

        /// <summary>
        /// Works out which system codes would discount a single item for a given delivery country,
        /// using a temporary basket that holds only that item. It applies the same combination
        /// rules as SetPromoCode without feedback and passes the item's TotalItemCost as both
        /// totals to PromoCodes.Validate. It returns the temporary basket's discount records, and
        /// free products in the result are not added to any basket.
        /// </summary>
        public static List<ValidatedCodes> ProductDiscount(BasketItem basketItem,long deliveryCountryCodeId)
        {
            List<string> allCodesValidated = new List<string>();
            List<belvirio_PromoCode_SelectSystemCodesResult> systemPromoCodes = Helper.Data.belvirio_PromoCode_SelectSystemCodes().ToList();
            Basket currentBasket = new Basket() { DeliveryAddress = new BasketAddress() { CountryCodeId = deliveryCountryCodeId } };
            currentBasket.PromoCodesUsed = new List<ValidatedCodes>();

            currentBasket.Items = new List<BasketItem>();
            currentBasket.Items.Add(basketItem);

            // Every system code is a candidate; each is validated below as a typed code would be,
            // but without the promo code event.
            foreach (belvirio_PromoCode_SelectSystemCodesResult code in systemPromoCodes)
            {
                allCodesValidated.Add(code.PromoCode);
            }

            bool isValidCode = false;
            List<string> feedbackMessages = new List<string>();
            string message = string.Empty;
            List<belvirio_PromoCode_UserCodeValidateResult> codesToProcess = new List<belvirio_PromoCode_UserCodeValidateResult>();

            // get a list of allowed codes
            foreach (string code in allCodesValidated)
            {

                belvirio_PromoCode_UserCodeValidateResult promoCode = Helper.Data.belvirio_PromoCode_UserCodeValidate(code, false);
                if (promoCode != null)
                {
                    // 1 for system code allocated to specifig products/basket totals/delivery methods
                    if (promoCode.PromoCodeTypeId == 1) 
                    {
                        codesToProcess.Add(promoCode);
                    }
                    else if (promoCode.PromoCodeTypeId > 1)
                    {
                        codesToProcess.Add(promoCode);
                    }
                }
                else
                {
                    isValidCode = false;
                }
            }

            // loop each valid code and run the validate method; exclusive codes (no InConjuctionWith) come
            // last, so that one discards the codes gathered before it
            foreach (belvirio_PromoCode_UserCodeValidateResult promoCode in codesToProcess.OrderBy(a => string.IsNullOrEmpty(a.InConjuctionWith)).ThenBy(a => a.InConjuctionWith))
            {
                if (promoCode.InConjuctionWith == "*")
                {
                    allCodesValidated.Add(promoCode.PromoCode.ToUpper());
                }
                else if (string.IsNullOrEmpty(promoCode.InConjuctionWith))
                {
                    allCodesValidated.Clear();
                    allCodesValidated.Add(promoCode.PromoCode);
                    isValidCode = true;
                }
                else if (promoCode.InConjuctionWith.Length > 0)
                {
                    List<string> codes = promoCode.InConjuctionWith.ToUpper().Split(',').ToList();

                    List<string> listOfCodesUsed = new List<string>();

                    foreach (string existingCode in allCodesValidated)
                    {
                        if (!codes.Contains(existingCode))
                        {
                            listOfCodesUsed.Add(existingCode);
                        }
                    }

                    foreach (string codeUsed in listOfCodesUsed)
                    {
                        allCodesValidated.Remove(codeUsed);
                    }

                    List<ValidatedCodes> validatedCodesToRemove = new List<ValidatedCodes>();
                    foreach (ValidatedCodes validatedCodeUsed in currentBasket.PromoCodesUsed)
                    {
                        belvirio_PromoCode_UserCodeValidateResult removeCodeResult = Helper.Data.belvirio_PromoCode_UserCodeValidate(validatedCodeUsed.PromoCode, false);

                        if (!codes.Contains(validatedCodeUsed.PromoCode) && removeCodeResult == null)
                        {
                            validatedCodesToRemove.Add(validatedCodeUsed);
                        }
                    }

                    foreach (ValidatedCodes validatedCodeUsed in validatedCodesToRemove)
                    {
                        CurrentUserBasket.PromoCodesUsed.Remove(validatedCodeUsed);
                    }

                    allCodesValidated.Add(promoCode.PromoCode.ToUpper());


                    isValidCode = true;

                    break;
                }

                isValidCode = true;
            }
               
                // Get Discount Codes
            if (isValidCode)
            {
                PromoCodesValidated promoCodesUsed = new PromoCodesValidated();

                if (currentBasket.Items.Count > 0)
                {
                    PromoCodes promoCodes = new PromoCodes();
                    promoCodes.GetPromoCode += (basket, basketTotal, preTaxBasketTotal, promoCodeEntered, deliveryAddressCountryCode) =>
                    {
                        List<long> sizeIds = new List<long>();

                        foreach (BasketItem basketItem_ in basket.CommonItems)
                        {
                            sizeIds.Add(basketItem_.SizeId);
                        }

                        belvirio_PromoCode_SelectSystemByStockIdResult promoCode = Helper.Data.belvirio_PromoCode_SelectSystemByStockId(string.Join(",", sizeIds.ToArray()), promoCodeEntered);

                        if (promoCode != null)
                        {
                            return new PromoCodeItem()
                            {
                                MediaValue = promoCode.MediaValue,
                                PromoCodeMediaEnum = promoCode.PromoCodeMediaEnum,
                                DisplayText = promoCode.DisplayText,
                                PromoCode = promoCode.PromoCode,
                                IsFaceValue = promoCode.IsFaceValue.Value
                            };
                        }

                        return null;
                    };

                    // The temporary basket holds exactly the item added above, so both totals are
                    // that line's TotalItemCost, e.g. 60 for 3 units at 20.
                    PromoCodeResult validateResults = promoCodes.Validate(currentBasket, currentBasket.Items.FirstOrDefault().TotalItemCost, currentBasket.Items.FirstOrDefault().TotalItemCost, string.Join(",", allCodesValidated.ToArray()), currentBasket.DeliveryAddress.CountryCodeId);

                    if (validateResults != null)
                    {
                        foreach (PromoCodeResult.PromoCodeItems promoCode in validateResults.Items)
                        {
                            ValidatedCodes promoCodes_ = new ValidatedCodes();
                        // Add Free Products To Basket
                        foreach (PromoCodeResult.PromoCodeItems.PromoProductToAdd addProduct in promoCode.PromoProductsToAdd)
                            {
                                feedbackMessages.Add("Free Product Added: " + addProduct.StockCode + " - " + addProduct.ColourName + " - " + addProduct.SizeName);
                            }
                            //Totals
                            if (promoCode.DiscountAffect == PromoCodeResult.DiscountAffects.BasketTotal)
                            {
                                if (promoCode.DiscountType == PromoCodeResult.DiscountTypes.FixedAmount)
                                {
                                    if (promoCode.Discount > 0)
                                    {
                                        promoCodes_.Discount = promoCode.Discount;
                                        promoCodes_.DisplayText = promoCode.DisplayText;
                                        promoCodes_.PromoCode = promoCode.PromoCode.ToUpper();
                                        promoCodes_.DiscountAffect = promoCode.DiscountAffect;
                                        promoCodes_.DiscountType = promoCode.DiscountType;
                                        promoCodes_.ValidPromoDeliveryOptions = promoCode.ValidDeliveryOptions;
                                        promoCodes_.IsFaceValue = promoCode.IsFaceValue;
                                        if (currentBasket.PromoCodesUsed.Count(a => a.PromoCode.ToLower() == promoCode.PromoCode.ToLower()) == 0)
                                        {
                                            currentBasket.PromoCodesUsed.Add(promoCodes_);
                                        }
                                    }
                                }
                                else if (promoCode.DiscountType == PromoCodeResult.DiscountTypes.Percentage)
                                {
                                    if (promoCode.Discount > 0)
                                    {
                                        promoCodes_.Discount = promoCode.Discount;
                                        promoCodes_.DisplayText = promoCode.DisplayText;
                                        promoCodes_.PromoCode = promoCode.PromoCode.ToUpper();
                                        promoCodes_.DiscountAffect = promoCode.DiscountAffect;
                                        promoCodes_.DiscountType = promoCode.DiscountType;
                                        promoCodes_.ValidPromoDeliveryOptions = promoCode.ValidDeliveryOptions;
                                        promoCodes_.IsFaceValue = promoCode.IsFaceValue;
                                        if (currentBasket.PromoCodesUsed.Count(a => a.PromoCode == promoCode.PromoCode.ToUpper()) == 0)
                                        {
                                            currentBasket.PromoCodesUsed.Add(promoCodes_);
                                        }
                                    }
                                }
                            }
                            else if (promoCode.DiscountAffect == PromoCodeResult.DiscountAffects.Shipping)
                            {
                                if (promoCode.DiscountType == PromoCodeResult.DiscountTypes.FixedAmount)
                                {
                                    if (promoCode.Discount > 0)
                                    {
                                        promoCodes_.Discount = promoCode.Discount;
                                        promoCodes_.DisplayText = promoCode.DisplayText;
                                        promoCodes_.PromoCode = promoCode.PromoCode;
                                        promoCodes_.DiscountAffect = promoCode.DiscountAffect;
                                        promoCodes_.DiscountType = promoCode.DiscountType;
                                        promoCodes_.ValidPromoDeliveryOptions = promoCode.ValidDeliveryOptions;
                                        promoCodes_.IsFaceValue = promoCode.IsFaceValue;
                                        if (currentBasket.PromoCodesUsed.Count(a => a.PromoCode == promoCode.PromoCode.ToUpper()) == 0)
                                        {
                                            currentBasket.PromoCodesUsed.Add(promoCodes_);
                                        }
                                    }
                                }
                                else if (promoCode.DiscountType == PromoCodeResult.DiscountTypes.Percentage)
                                {
                                    if (promoCode.Discount > 0)
                                    {
                                        promoCodes_.Discount = promoCode.Discount;
                                        promoCodes_.DisplayText = promoCode.DisplayText;
                                        promoCodes_.PromoCode = promoCode.PromoCode;
                                        promoCodes_.DiscountAffect = promoCode.DiscountAffect;
                                        promoCodes_.DiscountType = promoCode.DiscountType;
                                        promoCodes_.ValidPromoDeliveryOptions = promoCode.ValidDeliveryOptions;
                                        promoCodes_.IsFaceValue = promoCode.IsFaceValue;
                                        if (currentBasket.PromoCodesUsed.Count(a => a.PromoCode == promoCode.PromoCode.ToUpper()) == 0)
                                        {
                                            currentBasket.PromoCodesUsed.Add(promoCodes_);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return currentBasket.PromoCodesUsed;
        }

        /// <summary>
        /// When promo codes are in use, their allowed delivery option ids are pooled. If no code
        /// restricts delivery, every option in allOptions is returned; otherwise only options whose
        /// Id appears on any code's list are, e.g. codes allowing 3 and 5 return just those two.
        /// </summary>
        public static List<belvirio_DeliveryOptions_SelectBySiteIdResult> ValidDeliveryOptions(List<belvirio_DeliveryOptions_SelectBySiteIdResult> allOptions)
        {
            List<belvirio_DeliveryOptions_SelectBySiteIdResult> optionsAvailable = new List<belvirio_DeliveryOptions_SelectBySiteIdResult>();
            
            if (CurrentUserBasket.PromoCodesUsed.Count > 0)
            {
                List<long> getValidDeliveryMethodIds = new List<long>();

                foreach (ValidatedCodes promoCode in CurrentUserBasket.PromoCodesUsed)
                {
                    getValidDeliveryMethodIds.AddRange(promoCode.ValidPromoDeliveryOptions);
                }

                foreach (belvirio_DeliveryOptions_SelectBySiteIdResult deliveryOption in allOptions)
                {
                    if (getValidDeliveryMethodIds.Count > 0 && getValidDeliveryMethodIds.Contains(deliveryOption.Id.Value))
                    {
                        optionsAvailable.Add(deliveryOption);
                    }
                    else if (getValidDeliveryMethodIds.Count == 0)
                    {
                        optionsAvailable.Add(deliveryOption);
                    }
                }
            }

            return optionsAvailable;  
        }

        /// <summary>
        /// Static caches shared by every user and request in the application domain, keyed
        /// "deliveryOptionId~userId", e.g. "12~345"; one holds the rounded cost and the other the
        /// time it was stored.
        /// </summary>
        private static Dictionary<string, DateTime> _deliveryLastChecked = new Dictionary<string, DateTime>();
        private static Dictionary<string, double> _basketDeliveryCalculation = new Dictionary<string, double>();
        /// <summary>
        /// Returns the delivery cost for the option after shipping discounts, rounded to 2 places,
        /// reusing a result stored less than 30 seconds ago unless clearCache is true. The rate
        /// lookup uses BasketTotalWeight, so without clearCache a cached cost can lag a basket
        /// change by up to 30 seconds.
        /// </summary>
        public static double BasketDeliveryCalculation(long deliveryOptionId, bool clearCache)
        {
            string key = deliveryOptionId + "~" + WebUser.UserId;
            
            if (_basketDeliveryCalculation.ContainsKey(key) && _deliveryLastChecked.ContainsKey(key))
            {
                if (!clearCache && _deliveryLastChecked.SingleOrDefault(a => a.Key == key).Value.AddSeconds(30) > DateTime.Now)
                {
                    KeyValuePair<string, double> returnResult = _basketDeliveryCalculation.SingleOrDefault(a => a.Key == key);
                    return returnResult.Value;
                }
                else
                {
                    // An expired or cleared entry is removed from both dictionaries so the Add
                    // calls below do not meet an existing key.
                    _deliveryLastChecked.Remove(key);
                    _basketDeliveryCalculation.Remove(key);
                }
            }

            double deliveryCost = 0;

            // An option id of 0 or below gives a cost of 0, which is still cached.
            if (deliveryOptionId > 0)
            {
                belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult deliveryMethodCost = Helper.Data.belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId(deliveryOptionId, BasketTotalWeight);

                if (deliveryMethodCost != null)
                {
                    // Options flagged for a web service get their price from the calculate
                    // shipping event, which receives the option, its name and the current basket;
                    // other options use the stored cost, with a null cost treated as 0.
                    if (deliveryMethodCost.UseWebService)
                    {
                        deliveryCost = BelvirioEvents.Instance.OnCalculateShippingEvent(null, new CalculateShippingEventArgs() { DeliveryOptionName = deliveryMethodCost.OptionName, Delivery = deliveryMethodCost, Basket = CurrentUserBasket });
                    }
                    else
                    {
                        deliveryCost = deliveryMethodCost.Cost ?? 0;
                    }
                }
                
                if(deliveryCost > 0)
                {
                    List<ValidatedCodes> discountCodes = CurrentUserBasket.PromoCodesUsed.Where(a => a.DiscountAffect == PromoCodeResult.DiscountAffects.Shipping).ToList();

                    if (discountCodes.Count > 0)
                    {
                        // Fixed discounts come off first, then percentages apply to what is left:
                        // cost 10 with a fixed 2 and a 10% code gives 10 - 2 = 8, then 8 - 0.80 =
                        // 7.20. A code with an empty delivery list applies to every option.
                        foreach (ValidatedCodes discountCode in discountCodes.Where(a => a.DiscountType == PromoCodeResult.DiscountTypes.FixedAmount))
                        {
                            if (discountCode.ValidPromoDeliveryOptions.Count == 0 || discountCode.ValidPromoDeliveryOptions.Contains(deliveryOptionId))
                            {
                                deliveryCost = deliveryCost - discountCode.Discount;
                            }
                        }

                        foreach (ValidatedCodes discountCode in discountCodes.Where(a => a.DiscountType == PromoCodeResult.DiscountTypes.Percentage))
                        {
                            if (discountCode.ValidPromoDeliveryOptions.Count == 0 || discountCode.ValidPromoDeliveryOptions.Contains(deliveryOptionId))
                            {
                                deliveryCost = deliveryCost - Math.Round((deliveryCost * (discountCode.Discount / 100)), 2);
                            }
                        }
                    }
                }
            }
            

            _basketDeliveryCalculation.Add(key, Math.Round(deliveryCost, 2));
            _deliveryLastChecked.Add(key, DateTime.Now);

            return Math.Round(deliveryCost, 2);
        }

        /// <summary>
        /// Adds up the stored Discount of every code that affects the basket total and is not face
        /// value, first the fixed-amount codes, then the percentage codes, each by its stored
        /// Discount figure. Face-value codes are totalled separately by
        /// BasketFaceValueDiscountTotal.
        /// </summary>
        public static double BasketDiscountTotal
        {
            get
            {
                double totalDiscounts = 0;
                List<ValidatedCodes> discountCodes = CurrentUserBasket.PromoCodesUsed.Where(a => !a.IsFaceValue && a.DiscountAffect == PromoCodeResult.DiscountAffects.BasketTotal).ToList();
                
                if (discountCodes != null)
                {
                    foreach (ValidatedCodes discountCode in discountCodes.Where(a => a.DiscountType == PromoCodeResult.DiscountTypes.FixedAmount))
                    {
                        totalDiscounts += discountCode.Discount;
                    }

                    foreach (ValidatedCodes discountCode in discountCodes.Where(a => a.DiscountType == PromoCodeResult.DiscountTypes.Percentage))
                    {
                        totalDiscounts += discountCode.Discount;
                    }
                }

                return totalDiscounts;
            }
        }

        /// <summary>
        /// Totals the face-value codes that affect the basket total and caps them at what is left
        /// to pay before delivery: the goods total minus ordinary discounts, plus tax on that
        /// reduced amount computed as if taxable. Example: a total of 50, discounts of 10 and rate
        /// 20 leave 40 + 8 = 48, so face values of 60 give 48 while 30 stays 30.
        /// </summary>
        public static double BasketFaceValueDiscountTotal
        {
            get
            {
                double faceValueTotal = 0;
                List<ValidatedCodes> discountCodes = CurrentUserBasket.PromoCodesUsed.Where(a => a.IsFaceValue && a.DiscountAffect == PromoCodeResult.DiscountAffects.BasketTotal).ToList();
                
                if (discountCodes != null)
                {
                    foreach (ValidatedCodes discountCode in discountCodes.Where(a => a.DiscountType == PromoCodeResult.DiscountTypes.FixedAmount))
                    {
                        faceValueTotal += discountCode.Discount;
                    }

                    foreach (ValidatedCodes discountCode in discountCodes.Where(a => a.DiscountType == PromoCodeResult.DiscountTypes.Percentage))
                    {
                        faceValueTotal += discountCode.Discount;
                    }
                }

                double amountLeftForFaceValue = (BasketTotal - BasketDiscountTotal);
                amountLeftForFaceValue += BasketTaxTotal(BasketDiscountTotal,true);
                
                if (faceValueTotal > 0 && faceValueTotal >= amountLeftForFaceValue)
                {
                    if (amountLeftForFaceValue <= faceValueTotal)
                    {
                        faceValueTotal = amountLeftForFaceValue;
                    }
                    else
                    {
                        faceValueTotal = faceValueTotal - amountLeftForFaceValue;
                    }
                }
                else if (faceValueTotal > 0 && amountLeftForFaceValue < faceValueTotal)
                {
                    faceValueTotal = amountLeftForFaceValue;
                }

                return faceValueTotal;
            }
        }

        /// <summary>
        /// Distinct size ids in first-seen order, joined with commas, e.g. "13,27"; an empty basket
        /// gives an empty string.
        /// </summary>
        public static string BasketSizeIds
        {
            get
            {
                List<long> sizeIdList = new List<long>();

                Basket basket = CurrentUserBasket;
                foreach (BasketItem basketItem in basket.Items)
                {
                    if (!sizeIdList.Contains(basketItem.SizeId))
                        sizeIdList.Add(basketItem.SizeId);
                }

                return string.Join(",", sizeIdList.ToArray());
            }
        }

        /// <summary>
        /// Sum of each line's TotalItemWeight (unit weight × qty, set when the line was built),
        /// rounded to 2 places; options carry no weight. BasketDeliveryCalculation passes it to the
        /// delivery cost lookup.
        /// </summary>
        public static double BasketTotalWeight
        {
            get
            {
                double totalWeight = 0;
                Basket basket = CurrentUserBasket;
                if (basket.Items.Count > 0)
                {
                    totalWeight = basket.Items.Sum(b => b.TotalItemWeight);
                }

                return Math.Round(totalWeight,2);
            }
        }

        /// <summary>
        /// Goods total before tax, discounts and delivery: each line's TotalItemCost plus each
        /// option's ItemCost once, whatever its line's quantity, not rounded. Example: 2 × 15 and
        /// an option at 3 give 33.
        /// </summary>
        public static double BasketTotal
        {
            get
            {
                double totalCost = 0;
                Basket basket = CurrentUserBasket;
                if (basket.Items.Count > 0)
                {
                    totalCost = basket.Items.Sum(b => b.TotalItemCost);
                }

                if (basket.Options.Count > 0)
                {
                    totalCost += basket.Options.Sum(b => b.ItemCost);
                }

                return totalCost;
            }
        }

        /// <summary>
        /// Counts units, not lines: lines of qty 2 and 3 give 5; options are not counted.
        /// </summary>
        public static int ItemCount
        {
            get
            {
                int totalItems = 0;
                if (CurrentUserBasket.Items.Count > 0)
                {
                    totalItems = CurrentUserBasket.Items.Sum(b => b.Qty);
                }

                return totalItems;
            }
        }

        /// <summary>
        /// The part of BasketTotal that carries no tax: tax-exclusive lines plus tax-exclusive
        /// options.
        /// </summary>
        public static double NonTaxableTotal
        {
            get
            {
                double totalCost = 0;
                Basket basket = CurrentUserBasket;
                if (basket.Items.Count > 0)
                {
                    totalCost = basket.Items.Where(a => a.VatExclusive == true).Sum(b => b.TotalItemCost);
                }

                if (basket.Options.Count > 0)
                {
                    totalCost += basket.Options.Where(a => a.TaxExclusive == true).Sum(b => b.ItemCost);
                }

                return totalCost;
            }
        }

        /// <summary>
        /// Tax on the taxable part of the basket after a discount, charged when forceTaxCalculation
        /// is set or the delivery address is taxable, and 0 otherwise. Example: a total of 120, 20
        /// of it non-taxable, a discount of 10 and rate 20 give (120 - 20 - 10) / 100 * 20 = 18. A
        /// result below zero becomes 0, and the value is rounded to 2 places.
        /// </summary>
        public static double BasketTaxTotal(double discount, bool forceTaxCalculation)
        {
            double totalTax = 0;

            if (forceTaxCalculation || TaxableDeliveryAddress)
            {
                totalTax = CurrentUserBasket.Items.Sum(b => b.TotalItemTax);

                totalTax = ((BasketTotal - NonTaxableTotal - discount) / 100) * TaxAmount;
            }

            if (totalTax < 0)
            {
                totalTax = 0;
            }

            totalTax = Math.Round(totalTax, 2);
            return Math.Round(totalTax, 2);
        }

        /// <summary>
        /// Same calculation as BasketTaxTotal without rounding, so BasketPayTotal rounds only once,
        /// at the end.
        /// </summary>
        public static double BasketTaxTotalNotRounded(double discount, bool forceTaxCalculation)
        {
            double totalTax = 0;

            if (forceTaxCalculation || TaxableDeliveryAddress)
            {
                totalTax = CurrentUserBasket.Items.Sum(b => b.TotalItemTax);

                totalTax = ((BasketTotal - NonTaxableTotal - discount) / 100) * TaxAmount;
            }

            if (totalTax < 0)
            {
                totalTax = 0;
            }
            return totalTax;
        }

        /// <summary>
        /// Amount to charge: goods minus ordinary discounts, plus unrounded tax on the discounted
        /// amount, minus face-value discounts, plus delivery, rounded once. With the BasketTaxTotal
        /// example: 120 - 10 = 110, plus 18 tax = 128, minus 5 face value = 123, plus 4.99 delivery
        /// = 127.99.
        /// </summary>
        public static double BasketPayTotal(double deliveryCost, double discountTotal, double faceValueTotal, bool forceTaxCalculation)
        {
            double total;

            double basketTotalCpmDiscount = BasketTotal - discountTotal;
            total = basketTotalCpmDiscount + BasketTaxTotalNotRounded(discountTotal, forceTaxCalculation);
            total = total - faceValueTotal;
            total = total + deliveryCost;

            return Math.Round(total, 2);
        }

        /// <summary>
        /// Saves the chosen delivery option and the pay total on the basket, writes the order, its
        /// lines and its options through the data layer, and keeps the new order id in session
        /// under "UserOrderId". It returns an iframe that loads PaymentMerchant.ashx for that order
        /// and merchant and does not clear the basket. With no lines, with no order id from the
        /// insert, or when the insert block throws, it returns "Basket is empty!".
        /// </summary>
        public static string MakePayment(double deliveryCost, long deliveryOptionId, string deliveryOptionText, string merchantName, CmsDataServiceWcf.OrderType orderType, double discountTotal, double faceValueDiscount, string customerReference, string notes)
        {
            Basket basket = CurrentUserBasket;

            basket.DeliveryOptionSelected = deliveryOptionId;
            // forceTaxCalculation is false, so the stored total includes tax only for a taxable
            // delivery address; the order row below gets the rounded BasketTaxTotal for the same
            // discount.
            basket.TotalCost = ShopBasket.BasketPayTotal(deliveryCost, discountTotal, faceValueDiscount, false);

            CurrentUserBasket = basket;

            if (basket.Items.Count > 0)
            {
                BasketAddress deliveryAddress = basket.DeliveryAddress;
                BasketAddress billingAddress = basket.BillingAddress;

                // Codes are joined as "A,B"; TrimStart removes the leading comma the loop leaves.
                string useCodes = string.Empty;
                foreach (ValidatedCodes validCode in basket.PromoCodesUsed)
                {
                    useCodes = useCodes + "," + validCode.PromoCode;
                }

                useCodes = useCodes.TrimStart(',');

                // set to Invoice
                string merchantNameUsed = merchantName;

                // An "accountcustomer" merchant (in any case) is recorded on the order as
                // "Invoice", while the payment frame below still uses the name as passed.
                if(merchantName.ToLower() == "accountcustomer")
                {
                    merchantNameUsed = "Invoice";
                }

                try
                {
                    // Both addresses must be set, since every field is read, and only the state
                    // names fall back to an empty string. The order source is recorded as
                    // "Website-" plus the request host.
                    belvirio_OrderInsertResult orderInsert = Helper.Data.belvirio_OrderInsert(WebUser.UserId, deliveryOptionText, ShopBasket.BasketTotal, discountTotal, faceValueDiscount, ShopBasket.BasketTaxTotal(discountTotal, false), deliveryCost, basket.TotalCost, billingAddress.FirstName, billingAddress.Surname, billingAddress.BusinessName, billingAddress.AddressLineOne, billingAddress.AddressLineTwo, billingAddress.Town, billingAddress.StateName ?? String.Empty, billingAddress.CountryName, billingAddress.CountryCode, billingAddress.Postcode, deliveryAddress.FirstName, deliveryAddress.Surname, deliveryAddress.BusinessName, deliveryAddress.AddressLineOne, deliveryAddress.AddressLineTwo, deliveryAddress.Town, deliveryAddress.StateName ?? String.Empty, deliveryAddress.CountryName, deliveryAddress.CountryCode, deliveryAddress.Postcode, orderType, useCodes, "Website-" + HttpContext.Current.Request.Url.Host, 0, merchantNameUsed, customerReference, notes, string.Empty, string.Empty, string.Empty);

                    if (orderInsert != null && orderInsert.OrderId.HasValue)
                    {
                        HttpContext.Current.Session["UserOrderId"] = orderInsert.OrderId;

                        foreach (BasketItem basketItem in basket.Items)
                        {
                            // Tax is stored per unit, e.g. a line tax of 12 for qty 3 gives 4.
                            double singleItemTaxTotal = basketItem.TotalItemTax / basketItem.Qty;

                            Helper.Data.belvirio_OrderItemsInsert(orderInsert.OrderId.Value, basketItem.StockCode, basketItem.ProductDescription, basketItem.Qty, basketItem.UnitCost, ManageStockLevel, basketItem.IsDontationItem, singleItemTaxTotal, basketItem.ColourName, basketItem.SizeName, basketItem.SizeId, basketItem.ColourId, basketItem.ExtraInfoValue, "Web", null, basketItem.UnquieId);
                        }

                        foreach (BasketOptions option in basket.Options)
                        {
                            // Options are stored with qty 1, and their tax is computed here from
                            // ItemCost at the current rate, or 0 when they are tax-exclusive.
                            double singleItemTaxTotal = 0;
                            if (!option.TaxExclusive)
                                singleItemTaxTotal = option.ItemCost / 100 * TaxAmount;

                            Helper.Data.belvirio_OrderOptionsInsert(orderInsert.OrderId.Value, option.GroupName, option.Value, 1, option.ItemCost, singleItemTaxTotal, option.BuyingCost, option.BasketItemId);
                        }

                        // Worldpay and Stripe get a visible frame with a class named after the
                        // merchant; any other merchant gets a zero-size frame.
                        if (merchantName.ToLower() == "worldpay" || merchantName.ToLower() == "stripe")
                        {
                            return string.Format("<iframe class='{2}' id='payment_frame' border='0' src='/PaymentMerchant.ashx?SendToMerchant=1&invoiceId={0}&merchantName={1}'></iframe>", orderInsert.OrderId, merchantName, merchantName.ToLower());
                        }
                        else
                        {
                            return string.Format("<iframe id='payment_frame' border='0' width='0' height='0' src='/PaymentMerchant.ashx?SendToMerchant=1&invoiceId={0}&merchantName={1}'></iframe>", orderInsert.OrderId, merchantName);
                        }
                    }
                }
                catch (Exception err)
                {
                    string message = err.Message;
                }
            }

            return "Basket is empty!";
        }

        /// <summary>
        /// Returns the invoice HTML for the order, or the delivery note when isDeliveryNote is set,
        /// as prepared by the data layer, and an empty string when none is found.
        /// </summary>
        public static string BasketHtmlInvoiceDelivery(long orderId, bool isDeliveryNote)
        {
            string invoiceHtml = string.Empty;
            belvirio_Order_InvoiceByOrderIdResult result = Helper.Data.belvirio_Order_InvoiceByOrderId(orderId, isDeliveryNote, 0);

            if (result != null)
            {
                invoiceHtml = result.Invoice;
            }

            return invoiceHtml;
        }

        /// <summary>
        /// Same as BasketHtmlInvoiceDelivery, for a quote rendered with the given template.
        /// </summary>
        public static string BasketHtmlQuote(long quoteId, long templateId)
        {
            string quoteHtml = string.Empty;
            belvirio_OrderQuote_InvoiceByQuoteIdResult result = Helper.Data.belvirio_OrderQuote_InvoiceByQuoteId(quoteId, templateId);

            if (result != null)
            {
                quoteHtml = result.Invoice;
            }

            return quoteHtml;
        }

        /// <summary>
        /// Builds one table row with product, unit price, quantity and subtotal for an ordered
        /// item; rows with an even index (0, 2, ...) get the alt_row class on every cell. Prices
        /// are prefixed with CurrencyDisplayHtml and shown with two decimals, e.g. 12.5 × 3 gives a
        /// subtotal of 37.50.
        /// </summary>
        private static TableRow BuildTrBasketItem(belvirio_OrderItemsSelectByOrderIdResult item, int index)
        {
            TableHeaderRow trHeader = new TableHeaderRow();
            TableCell productName = new TableCell();
            TableCell unitPrice = new TableCell();
            TableCell qty = new TableCell();
            TableCell subTotal = new TableCell();
            subTotal.Style.Add("text-align", "right");
            qty.Style.Add("text-align", "center");

            trHeader.Controls.Add(productName);
            trHeader.Controls.Add(unitPrice);
            trHeader.Controls.Add(qty);
            trHeader.Controls.Add(subTotal);

            if (index % 2 == 0)
            {
                productName.CssClass = "alt_row";
                unitPrice.CssClass = "alt_row";
                qty.CssClass = "alt_row";
                subTotal.CssClass = "alt_row";
            }

            productName.Text = item.StockTitle + " - " + item.StockColour + " - " + item.StockSize;
            unitPrice.Text = string.Format("{0}{1}", CurrencyDisplayHtml, item.UnitCostPaid.ToString("0.00"));
            qty.Text = item.Qty.ToString();

            double total = item.UnitCostPaid * item.Qty;
            subTotal.Text = string.Format("{0}{1}", CurrencyDisplayHtml, total.ToString("0.00"));
            return trHeader;
        }

        public class PromoCodesValidated
        {
            public List<ValidatedCodes> ValidatedCodes { get; set; }
        }

        /// <summary>
        /// One applied promo code as stored on the basket and read by the discount totals and the
        /// delivery calculations. An empty ValidPromoDeliveryOptions means the code does not
        /// restrict delivery. IsFaceValue sends a basket-total code to BasketFaceValueDiscountTotal
        /// instead of BasketDiscountTotal.
        /// </summary>
        public class ValidatedCodes
        {
            public string DisplayText { get; set; }
            public double Discount { get; set; }
            public ShopLogic.PromoCodeResult.DiscountTypes DiscountType { get; set; }
            public ShopLogic.PromoCodeResult.DiscountAffects DiscountAffect { get; set; }
            public String PromoCode { get; set; }
            public List<long> ValidPromoDeliveryOptions { get; set; }
            public bool IsFaceValue { get; set; }
        }

        /// <summary>
        /// The basket kept in session. CommonItems exposes Items as the IBasketItem list that
        /// PromoCodes and its GetPromoCode callback work with; it is rebuilt on every read, so
        /// changes to the returned list do not reach Items.
        /// </summary>
        public class Basket:ShopLogic.IBasket
        {
            public Guid BasketId { get; set; }
            public List<BasketItem> Items { get; set; }
            public List<BasketOptions> Options { get; set; }
            public BasketAddress BillingAddress { get; set; }
            public BasketAddress DeliveryAddress { get; set; }

            public List<ValidatedCodes> PromoCodesUsed { get; set; }

            public long DeliveryOptionSelected { get; set; }

            public double TotalCost { get; set; }

            public List<ShopLogic.IBasketItem> CommonItems
            {
                get
                {
                    return Items.Cast<ShopLogic.IBasketItem>().ToList();
                }
            }

        }

        /// <summary>
        /// CountryCode drives the tax check in TaxableDeliveryAddress, while CountryCodeId is what
        /// promo code validation receives.
        /// </summary>
        public class BasketAddress
        {
            public string FirstName { get; set; }
            public string Surname { get; set; }
            public string BusinessName { get; set; }
            public string AddressLineOne { get; set; }
            public string AddressLineTwo { get; set; }
            public string Town { get; set; }
            public string StateCode { get; set; }
            public string StateName { get; set; }
            public long CountryCodeId { get; set; }
            public string CountryCode { get; set; }
            public string CountryName { get; set; }
            public string Postcode { get; set; }
        }

        /// <summary>
        /// A chosen product option. BasketItemId holds the UnquieId of the item line it belongs to,
        /// while UnquieId here is the option's own numeric id; ItemCost counts once in BasketTotal.
        /// </summary>
        public class BasketOptions
        {
            public string BasketItemId { get; set; }
            public long UnquieId { get; set; }
            public long StockId { get; set; }
            public string GroupName { get; set; }
            public double ItemCost { get; set; }
            public bool TaxExclusive { get; set; }
            public string Value { get; set; }
            public double BuyingCost { get; set; }
            public double TotalItemCost { get; set; }
            public double TotalItemDiscount { get; set; }
            public double TotalItemTax { get; set; }
        }

        /// <summary>
        /// One basket line, keyed by UnquieId as stockId:colourId:sizeId, with a time suffix for
        /// lines with options, or by a saved id. The TotalItem values are computed when the line is
        /// built or rebuilt and are not refreshed when TaxAmount or costs change later.
        /// </summary>
        public class BasketItem:ShopLogic.IBasketItem
        {
            public string UnquieId { get; set; }
            public long StockId { get; set; }
            public long ColourId { get; set; }
            public long SizeId { get; set; }
            public string ColourName { get; set; }
            public string StockTitle { get; set; }
            public string SizeName { get; set; }
            public string ProductDescription { get; set; }
            public double UnitCost { get; set; }
            public double UnitDiscount { get; set; }
            public bool VatExclusive { get; set; }
            public bool IsDontationItem { get; set; }
            public string StockCode { get; set; }
            public int Qty { get; set; }
            public double Weight { get; set; }
            public double Width { get; set; }
            public double Height { get; set; }
            public double Depth { get; set; }
            public string ExtraInfoValue { get; set; }
            public string BasketNotes { get; set; }
            public double TotalItemCost { get; set; }
            public double TotalItemDiscount { get; set; }
            public double TotalItemTax { get; set; }
            public double TotalItemWeight { get; set; }
            public double TotalItemVolume { get; set; }

            public long ReturnedOrderId { get; set; }
            public int ReturnedQty { get; set; }
        }
    }
}
