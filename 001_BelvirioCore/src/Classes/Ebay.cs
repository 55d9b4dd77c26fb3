/*
 * Wraps eBay Trading API SDK calls for one seller account: it lists, relists, revises and ends
 * fixed-price items, reads orders, single items, recently ended listings and current inventory,
 * marks sales complete, and copies the category tree into the database. Each instance lazily
 * builds one ApiContext from its public properties on the first call that needs it, and every call
 * object on that instance reuses it, so the properties must be set before the first API method
 * runs. The listing reads go through GetSellerListCall in pages of 200 and stop after at most six
 * pages. Static state is shared across all instances: the ended-listing checkpoint, a category
 * cache loaded through DataConnection, and lazily built maps of shipping-service codes to labels
 * for the AU and UK sites.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using static _BelvirioCore.HelperInternal;
using _BelvirioCore;
using _BelvirioData;

using eBay.Service;
using eBay.Service.Call;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;
using eBay.Service.Util;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Holds connection settings as properties plus one cached context. Instance methods build a
    /// call object on that context, CompleteSale is static and takes an instance, and the category
    /// and shipping members are static and need no instance at all.
    /// </summary>
    public class Ebay
    {

        /// <summary>
        /// This context belongs to one Ebay instance. The first call to GetApiContext on that
        /// instance fixes its server URL, token, site and logging.
        /// </summary>
        private ApiContext _apiContext = null;

        #region Class toMove

        /// <summary>
        /// Each member has an explicit integer, so a cast gives that number directly:
        /// (int)ItemCondition.Used is 3000, and (ItemCondition)3000 is Used. A number not listed
        /// here still casts without error but matches no name.
        /// </summary>
        public enum ItemCondition
        {
            New = 1000,
            NewOther = 1500,
            NewWithDefects = 1750,
            ManufacturerRefurbished = 2000,
            SellerRefurbished = 2500,
            Used = 3000,
            VeryGood = 4000,
            Good = 5000,
            Acceptable = 6000,
            ForPartsOrNotWorking = 7000
        }

        #endregion

        #region Properties
        /// <summary>
        /// Read only while the context is first built, where it becomes the SOAP server URL of that
        /// context.
        /// </summary>
        public string ApiServerURl { get; set; }
        /// <summary>
        /// Copied into the credential of the context on its first build. Setting it afterwards
        /// changes nothing for this instance.
        /// </summary>
        public string ApiToken { get; set; }
        /// <summary>
        /// The detail and category calls read the site back from the cached context, not from this
        /// property, so the value used is the one present at the first build.
        /// </summary>
        public SiteCodeType Site { get; set; }

        /// <summary>
        /// Checked once, when the context is built. Turning it on later adds no logger.
        /// </summary>
        public bool EnableLogging { get; set; }

        /// <summary>
        /// Here it is only used to form the log file name, so two instances with the same value
        /// write to the same file.
        /// </summary>
        public long BelvirioSiteId { get; set; }
        
        /// <summary>
        /// Static, so every Ebay instance in the process shares this one ended-listing checkpoint,
        /// whatever its site or token. It stays at DateTime.MinValue until GetEbayEnded first runs.
        /// </summary>
        private static DateTime _DateLastChecked;

        /// <summary>
        /// Every API method on the instance goes through here, directly or through the instance
        /// passed to CompleteSale, so the first of them to run fixes the settings for the
        /// instance's lifetime.
        /// </summary>
        private ApiContext GetApiContext()
        {
            // Once the context is cached, later changes to ApiServerURl, ApiToken, Site or
            // EnableLogging on this instance have no effect on the calls made through it.
            if(_apiContext != null)
            {
                return _apiContext;
            }
            
            // initialize API context
            _apiContext = new ApiContext();


            // the API server URL of the signon server, for instance: 
            // https://api.ebay.com/wsapi for production
            _apiContext.SoapApiServerUrl = ApiServerURl;

            // generate API credential
            ApiCredential cred = new ApiCredential();
            cred.eBayToken = ApiToken;
            // The credential is attached whole, so the token is taken from ApiToken as it stood at
            // this moment.
            _apiContext.ApiCredential = cred;

            _apiContext.Site = Site;

            // When false, no log manager is set on the context.
            if(EnableLogging)
            {
                // enable logging
                _apiContext.ApiLogManager = new ApiLogManager();
                // There is one log file per BelvirioSiteId in the temp folder, for example
                // "ebay42_log.txt" for site 42. The file is chosen when this instance builds
                // its context.
                _apiContext.ApiLogManager.ApiLoggerList.Add(new FileLogger(Path.Combine(Path.GetTempPath(), "ebay" + BelvirioSiteId + "_log.txt"), true, true, true));
                // The logger is added before logging is switched on, so the first call made
                // through the context already writes to the file.
                _apiContext.ApiLogManager.EnableLogging = true;
            }

            return _apiContext;
        }

        #endregion

        #region GetOrders
        // setup the call
        public OrderTypeCollection GetOrders(OrderStatusCodeType orderStatus, DateTime dateFrom)
        {

            // A new call object is created for each request, but it shares the cached context.
            GetOrdersCall apiCall = new GetOrdersCall(GetApiContext());
            // The window runs from dateFrom to a fixed far-future end date, so every order from
            // dateFrom on is requested. Results are limited to orders where this account is the
            // seller and to the given status.
            OrderTypeCollection orders = apiCall.GetOrders(dateFrom, new DateTime(2100, 1, 1), TradingRoleCodeType.Seller, orderStatus);

            return orders;

        }
        #endregion

        #region GetEbayShippingPackageDetails
        // GetPackeageDetails
        public ShippingPackageDetailsType[] GetEbayShippingPackageDetails()
        {

            // These values can be found in Appendix D of the Trading API
            // developers guide
            DetailNameCodeTypeCollection detailTypes = new DetailNameCodeTypeCollection();
            // Only one detail type is requested, so only the package list is filled in on the
            // call.
            detailTypes.Add(DetailNameCodeType.ShippingPackageDetails);

            GeteBayDetailsCall apiCall = new GeteBayDetailsCall(GetApiContext());
            // Site is copied onto the call from the cached context, so details come for the site
            // the context was built with.
            apiCall.Site = GetApiContext().Site;
            apiCall.DetailLevelList.Add(DetailLevelCodeType.ReturnAll);
            // The results land in properties of the call object and are read from there
            // afterwards.
            apiCall.GeteBayDetails(detailTypes);

            // Getting the calls returns from the eBay servers
            ShippingPackageDetailsType[] ret = apiCall.ShippingPackageDetailList.ToArray();

            // ToArray builds a new array from the call's package list.
            return ret;

        }
        #endregion

        #region AddFixedPriceItem
        /// <summary>
        /// Returns the new listing's ID as held by the call object after AddFixedPriceItem has run.
        /// </summary>
        public string ListFixedPricedItem(ItemType item)
        {

            AddFixedPriceItemCall apiCall = new AddFixedPriceItemCall(GetApiContext());

            FeeTypeCollection fees = apiCall.AddFixedPriceItem(item);

            return apiCall.ItemID;

        }
        #endregion
        #region ReListFixedPricedItem
        /// <summary>
        /// The item passed in is changed: its ItemID is overwritten with origItemId before sending,
        /// so the caller's object carries the old listing ID afterwards. The returned ID is the one
        /// held by the call object after the relist.
        /// </summary>
        public string ReListFixedPricedItem(ItemType item, string origItemId)
        {

            RelistFixedPriceItemCall apiCall = new RelistFixedPriceItemCall(GetApiContext());

            // The empty collection means no fields are removed from the relisted item. The item
            // passed in is sent as the new listing data, for the ended listing origItemId.
            item.ItemID = origItemId;
            FeeTypeCollection fees = apiCall.RelistFixedPriceItem(item, new StringCollection());

            return apiCall.ItemID;
        }
        #endregion
        #region GetEbayUser
        // Seller information
        public void GetEbayUser()
        {
            // These values can be found in Appendix D of the Trading API
            // developers guide For this this we are requesting sevral detail types
            DetailNameCodeTypeCollection detailTypes = new DetailNameCodeTypeCollection();
            // Three detail types are requested in one call, so payment, shipping service and
            // package lists all come back from a single request.
            detailTypes.Add(DetailNameCodeType.PaymentOptionDetails);
            detailTypes.Add(DetailNameCodeType.ShippingServiceDetails);
            detailTypes.Add(DetailNameCodeType.ShippingPackageDetails);

            GeteBayDetailsCall apiCall = new GeteBayDetailsCall(GetApiContext());
            apiCall.Site = GetApiContext().Site;
            apiCall.DetailLevelList.Add(DetailLevelCodeType.ReturnAll);
            apiCall.GeteBayDetails(detailTypes);

            // Getting the calls returns from the eBay servers
            PaymentOptionDetailsTypeCollection paymentMethods = apiCall.PaymentOptionDetailList;

        }
        #endregion
        #region CompleteSale

        /// <summary>
        /// This is static and takes the Ebay instance explicitly, and it goes through that
        /// instance's cached context. The userId argument is not used by the call.
        /// </summary>
        public static void CompleteSale(Ebay ebay, string orderId, string orderLineItemId, bool shipped, string trackingNumber, string courier, DateTime? timeShipped, CommentTypeCodeType feedbackCode, string feedback, string userId)
        {

            // The context comes from the passed instance, so that instance's properties must
            // already be set. A null ebay throws NullReferenceException here.
            CompleteSaleCall apiCall = new CompleteSaleCall(ebay.GetApiContext());
            apiCall.OrderLineItemID = orderLineItemId;
            apiCall.OrderID = orderId;
            apiCall.Shipped = shipped;
            // Paid is always sent as true. There is no parameter to send anything else.
            apiCall.Paid = true;


            // A shipment with an empty tracking list is always attached, even when no tracking
            // number or ship time is given.
            apiCall.Shipment = new ShipmentType();
            apiCall.Shipment.ShipmentTrackingDetails = new ShipmentTrackingDetailsTypeCollection();
            // Feedback is always attached with the given type and text, including when the text is
            // null.
            FeedbackInfoType feedbackInfo = new FeedbackInfoType();
            feedbackInfo.CommentType = feedbackCode;
            feedbackInfo.CommentText = feedback;
            apiCall.FeedbackInfo = feedbackInfo;

            // Tracking is added only when both the number and the carrier are non-empty. For
            // example, a tracking number with an empty courier sends no tracking at all.
            if(!string.IsNullOrEmpty(trackingNumber) && !string.IsNullOrEmpty(courier) )
            {
                ShipmentTrackingDetailsType shipTracking = new ShipmentTrackingDetailsType();
                shipTracking.ShipmentTrackingNumber = trackingNumber;
                shipTracking.ShippingCarrierUsed = courier;
                apiCall.Shipment.ShipmentTrackingDetails.Add(shipTracking);

            }

            if(timeShipped.HasValue)
            {
                // ToUniversalTime treats a value of Kind Unspecified as local time and leaves a
                // Utc value unchanged. For example, 10:00 local on a machine at UTC+10 is sent as
                // 00:00 UTC.
                apiCall.Shipment.ShippedTime = timeShipped.Value.ToUniversalTime();
            }


            // Errors from the marketplace are passed back to the caller, so a failed call is
            // not taken as a sale marked shipped.
            apiCall.Execute();
        }

        #endregion
        #region ReviseFixedPriceItem
        public void ReviseFixedPriceItem(ItemType item)
        {

            ReviseFixedPriceItemCall apiCall = new ReviseFixedPriceItemCall(GetApiContext());
            // The whole item is set on the call, so the request carries whatever fields are filled
            // in on it.
            apiCall.Item = item;

            apiCall.Execute();

            ReviseFixedPriceItemResponseType response = apiCall.ApiResponse;

        }
        #endregion
        #region EndFixedPriceItem
        public void EndFixedPriceItem(string eBayItemId)
        {

            // Ebay call for end Fixed priced item.

            EndFixedPriceItemCall apiCall = new EndFixedPriceItemCall(GetApiContext());
            apiCall.ItemID = eBayItemId;
            // Every listing ended here gets the same reason, whatever the cause.
            apiCall.EndingReason = EndReasonCodeType.NotAvailable;
            apiCall.Execute();

        }
        #endregion

        #region GetEbayItemEbayId
        public ItemType GetEbayItemEbayId(string ebayItemId)
        {
            GetItemCall apiCall = new GetItemCall(GetApiContext());

            // Fetches by eBay item ID, using the call's default options.
            return apiCall.GetItem(ebayItemId);


        }
        #endregion
        #region GetEbayItemSku
        public ItemType GetEbayItemSku(string ebayItemId)
        {
            GetItemCall apiCall = new GetItemCall(GetApiContext());


            // Uses the ten-argument overload. It passes ebayItemId in the sixth position, and
            // every other argument is null or false.
            return apiCall.GetItem(null, false, false, false, false, ebayItemId, null, null, null, false);

        }
        #endregion

        #region GetEbayEnded
        /// <summary>
        /// Returns listings that ended between the shared checkpoint and now, then moves the
        /// checkpoint forward. Because the checkpoint is static, each run sees only endings since
        /// the previous run by any instance.
        /// </summary>
        public List<ItemType> GetEbayEnded()
        {
            ApiContext apiContext = GetApiContext();
            List<ItemType> items = new List<ItemType>();
            // Poor Mans Paging Loop
            int page = 1;
            int itemCount;

            // On the first run in the process, the checkpoint is still MinValue, so the window
            // starts two days back instead.
            if (_DateLastChecked == DateTime.MinValue)
            {
                //the date need to be set in the past so that queries find all the ended items.
                _DateLastChecked = DateTime.Now.AddDays(-2);
            }
            // The loop repeats only while a page came back full at 200 and the page counter is
            // still below 7, so pages 1 to 6 are requested at most, giving at most 1200 items. For
            // example, pages of 200, 200 and 57 make three calls and 457 items. A full sixth page
            // still stops the loop.
            do
            {
   
                // A fresh call object is made for each page, all on one context.
                GetSellerListCall apiCall = new GetSellerListCall(apiContext);
                apiCall.Pagination = new PaginationType();
                apiCall.Pagination.EntriesPerPage = 200; // Max allowed per page
                // DateRange is used to give the date window to determine the items returned to you
                apiCall.EndTimeFrom = _DateLastChecked;
                // The window end is taken anew for each page, so each later page's EndTimeTo is
                // slightly later than the one before.
                apiCall.EndTimeTo = DateTime.Now;

                // Detail level determines the fields you get back for each item
                apiCall.DetailLevelList = new DetailLevelCodeTypeCollection(new DetailLevelCodeType[] { DetailLevelCodeType.ItemReturnDescription });

                // The current number is sent and then incremented. The first request asks for page
                // 1 and leaves page at 2.
                apiCall.Pagination.PageNumber = page++;
                // call the execution method
                ItemTypeCollection itemList = apiCall.GetSellerList();

                // Save the count for the loop break check
                itemCount = itemList.Count; 
                // Pages are appended in order, so items keep the order in which the pages were
                // fetched.
                items.AddRange(itemList.ToArray());
            }

            while (itemCount == 200  && page < 7); //200 is max allowed per page
         

            // The new checkpoint is a fresh DateTime.Now taken after paging, not any EndTimeTo
            // value that was sent.
            _DateLastChecked = DateTime.Now;

            //remove items that don't have a ReasonHideFromSearch - eBay has OOS items
            items.RemoveAll(a => a.ReasonHideFromSearch == ReasonHideFromSearchCodeType.DuplicateListing);

            // Only listings hidden from search as duplicate listings have been removed. Items with
            // no hide reason, or with any other reason, stay in the list.
            return items;
        }
        #endregion

        #region EbayGetInventoryItems
        /// <summary>
        /// Matches current listings against allStock by ForeignId. For each match it fetches the
        /// full listing and emits one entry per variation that has a SKU. Listings with no matching
        /// stock row, or without variations, add nothing.
        /// </summary>
        public List<EbayVariationItem> EbayGetInventoryItems(List<StockPortalItems_SelectByStatusTypeResult> allStock)
        {
            List<EbayVariationItem> ret = new List<EbayVariationItem>();
            
            try
            {
                // Requests all current listings with the item-description detail level. The empty
                // SKU array applies no SKU filter.
                List<ItemType> ebayInventory = GetInventory(new[] {DetailLevelCodeType.ItemReturnDescription }, new string[0]);
                // ToDictionary throws ArgumentException if two items share an ItemID, for example
                // if the same listing came back on two pages.
                var invetoryDictionary = ebayInventory.ToDictionary(k => k.ItemID, v => v.Quantity);
                var apiContext = GetApiContext();
                // One GetItem call object is reused for every listing fetched in the loop below.
                GetItemCall apiCall = new GetItemCall(apiContext);

                foreach (var item in invetoryDictionary)
                {
                    // One matching stock row is enough. allStock is scanned in full for each
                    // listing.
                    if (allStock.Where(w => w.ForeignId == item.Key).ToList().Count > 0)
                    {
                        // Each matching listing costs one extra API request.
                        ItemType tmp = apiCall.GetItem(item.Key);

                        if (tmp.Variations != null)
                        {
                            foreach (VariationType vnew in tmp.Variations.Variation)
                            {
                                // Variations with a null or empty SKU are skipped.
                                if (!string.IsNullOrEmpty(vnew.SKU))
                                {
                                    // Cost is taken from the variation's StartPrice value.
                                    // ListingDuration comes from the parent listing, so every
                                    // variation of one listing shares it.
                                    ret.Add(new EbayVariationItem()
                                    {
                                        ItemSku = vnew.SKU,
                                        Cost = vnew.StartPrice.Value,
                                        Qty = vnew.Quantity,
                                        EbayItemId = item.Key,
                                        ListingDuration = tmp.ListingDuration
                                    });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return ret;
        }
        #endregion

        #region GetInventory
        /// <summary>
        /// Returns seller listings whose end time falls within the next 60 days, optionally
        /// filtered to the given SKUs. It uses the same paging limit as GetEbayEnded: 200 per page
        /// and at most six pages, so at most 1200 items.
        /// </summary>
        public List<ItemType> GetInventory(DetailLevelCodeType[] detailLevels, string[] skus)
        {
            ApiContext apiContext = GetApiContext();

            // Poor Mans Paging Loop
            int page = 1;
            int itemCount;
            List<ItemType> items = new List<ItemType>();
            do
            {

                GetSellerListCall apiCall = new GetSellerListCall(apiContext);


                // Detail level determines the fields you get back for each item
                apiCall.DetailLevelList = new DetailLevelCodeTypeCollection(detailLevels);
                

                // Set up the Pagination
                apiCall.SKUArrayList = new StringCollection(skus);
                // A new pagination object is made for each page because the call object itself is
                // new on each pass.
                apiCall.Pagination = new PaginationType();
                apiCall.Pagination.EntriesPerPage = 200; // Max allowed per page

                // Date range fileds are required
                // Datetime settings apply to the current users time zone
                apiCall.EndTimeFrom = DateTime.Now;
                // The window runs from now to 60 days ahead on the machine's clock. Listings that
                // end later than that do not come back.
                apiCall.EndTimeTo = DateTime.Now.AddDays(60);

                // The current number is sent and then incremented. As in GetEbayEnded, the loop
                // below stops after page 6 or at the first page with fewer than 200 items.
                apiCall.Pagination.PageNumber = page++;
                // call the execution method
                ItemTypeCollection itemList = apiCall.GetSellerList();

                // Save the count for the loop break check
                itemCount = itemList.Count;
                // Pages are appended in fetch order, and no duplicates are removed.
                items.AddRange(itemList.ToArray());


            }
            while (itemCount == 200 && page < 7); //200 is max allowed per page

            return items;
        }
        #endregion

        #region CategoryUpdate
        // Update DB with the latests ebay categories
        public void EbayCategoryUpdate()
        {
            GetCategoriesCall apiCall = new GetCategoriesCall(GetApiContext());
            apiCall.Site = GetApiContext().Site;
            apiCall.DetailLevelList.Add(DetailLevelCodeType.ReturnAll); //returns everything ebay has, changes from day to day - script will fail if a new field is added. 
            // Returns the full category list, at full detail, for the site of the context.
            CategoryTypeCollection cat = apiCall.GetCategories();

            foreach (CategoryType ctype in cat)
            {
                // CategoryID and the first parent ID are parsed with long.Parse, which throws
                // FormatException on a non-numeric value and stops the loop partway. Rows already
                // written stay written. Each row is tagged "EBAY", the same tag
                // PortalEbayCategories reads back.
                DataConnection.StockPortalCategory_Update(long.Parse(ctype.CategoryID), long.Parse(ctype.CategoryParentID[0]), ctype.CategoryName, ctype.CategoryLevel, "EBAY");
            }

        }
        #endregion

        #region EbayPortalCategory
        /// <summary>
        /// A static cache shared by all instances. Once it is filled with at least one row, it is
        /// not reloaded, even after EbayCategoryUpdate writes new rows.
        /// </summary>
        private static List<StockPortalCategory_SelectAllResult> _portalEbayCategorys;

        public static List<StockPortalCategory_SelectAllResult> PortalEbayCategories(long CatId)
        {

            // Reloads when the cache is null or empty, so an empty table is queried again on every
            // call.
            if(_portalEbayCategorys == null || _portalEbayCategorys.Count == 0)
            {
                _portalEbayCategorys = DataConnection.StockPortalCategory_SelectAll("EBAY").ToList();
            }

            // A CatId of 0 means the top of the tree and returns the level-1 categories. Any other
            // value returns the direct children of that category. eBay gives a top-level category
            // itself as its parent, so level 1 is never a child.
            if (CatId == 0)
            {
                return _portalEbayCategorys.Where(a => a.CategoryLevel == 1).ToList();
            }

            // Filters the whole cached list on each call, returning a new list each time.
            return _portalEbayCategorys.Where(a => a.ParentId == CatId && a.CategoryLevel > 1).ToList();

        }
        #endregion

        #region EbayPortalShipping
        /// <summary>
        /// Static and built on the first read of EbayShippingAu.
        /// </summary>
        private static Dictionary<string, string> _ebayShippingAu;
        public static Dictionary<string, string> EbayShippingAu
        {
            get
            {
                // Built on first read. Dictionary.Add throws on a repeated key, so each code below
                // must appear only once.
                if(_ebayShippingAu == null)
                {
                    // I suspect this list is out of date!!! Or perhaps only valid for the Ebay Item being listed
                    _ebayShippingAu = new Dictionary<string, string>();
                    // Each key is a shipping service code and each value is its display label.
                    _ebayShippingAu.Add("AU_Other", "Other");
                    _ebayShippingAu.Add("AU_AirMailInternational", "Air Mail");
                    _ebayShippingAu.Add("AU_AusPostRegisteredPostInternationalPaddedBag1kg", "Australia Post");
                    _ebayShippingAu.Add("AU_AusPostRegisteredPostInternationalPaddedBag500g", "Australia Post Registered Post International Padded Bag 500 g");
                    _ebayShippingAu.Add("AU_AusPostRegisteredPostInternationalParcel", "Australia Post Registered Post International Parcel");
                    _ebayShippingAu.Add("AU_AustralianAirExpressFlatRate1kg", "Australian Air Express Flat Rate 1 kg");
                    _ebayShippingAu.Add("AU_AustralianAirExpressFlatRate3kg", "Australian Air Express Flat Rate 3 kg");
                    _ebayShippingAu.Add("AU_AustralianAirExpressFlatRate5kg", "Australian Air Express Flat Rate 5 kg");
                    _ebayShippingAu.Add("AU_AustralianAirExpressMetro15kg", "Australian Air Express Metro 15 kg");
                    _ebayShippingAu.Add("AU_Courier", "Courier");
                    _ebayShippingAu.Add("AU_eBayAusPost3kgFlatRateSatchel", "eBay/Australian Post 3 kg Flat Rate Satchel");
                    _ebayShippingAu.Add("AU_eBayAusPost500gFlatRateSatchel", "eBay/Australian Post 500 g Flat Rate Satchel");
                    _ebayShippingAu.Add("AU_EconomyAirInternational", "Economy Air");
                    _ebayShippingAu.Add("AU_EconomyDeliveryFromOutsideAU", "Economy delivery from outside Australia");
                    _ebayShippingAu.Add("AU_EMSInternationalCourierDocuments", "EMS International Courier - Documents");
                    _ebayShippingAu.Add("AU_EMSInternationalCourierParcels", "EMS International Courier - Parcels");
                    _ebayShippingAu.Add("AU_ExpeditedDeliveryFromOutsideAU", "Expedited delivery from outside Australia");
                    _ebayShippingAu.Add("AU_ExpeditedInternational", "Expedited international flat rate postage");
                    _ebayShippingAu.Add("AU_Express", "Express");
                    _ebayShippingAu.Add("AU_ExpressCourierInternational", "Express Courier International");
                    _ebayShippingAu.Add("AU_ExpressDelivery", "Express delivery (1-3 business days) in Australia");
                    _ebayShippingAu.Add("AU_ExpressPostInternational", "Express Post International");
                    _ebayShippingAu.Add("AU_ExpressPostInternationalDocuments", "Express Post International - Documents");
                    _ebayShippingAu.Add("AU_ExpressPostSatchel3kg", "eBay Australia Post Express Post 3kg Satchel");
                    _ebayShippingAu.Add("AU_ExpressPostSatchel500g", "eBay Australia Post Express Post 500g Satchel");
                    _ebayShippingAu.Add("AU_ExpressWithInsurance", "Express with Insurance");
                    _ebayShippingAu.Add("AU_Freight", "Freight delivery in Australia. Used for heavy and bulky items.");
                    _ebayShippingAu.Add("AU_OtherInternational", "Other international postage");
                    _ebayShippingAu.Add("AU_Pickup", "Pickup");
                    _ebayShippingAu.Add("AU_PrePaidExpressPostInternationalBox10kg", "PrePaid Express Post International Box 10kg");
                    _ebayShippingAu.Add("AU_PrePaidExpressPostInternationalBox20kg", "PrePaid Express Post International Box 20kg");
                    _ebayShippingAu.Add("AU_PrePaidExpressPostInternationalBox5kg", "PrePaid Express Post International Box 5kg");
                    _ebayShippingAu.Add("AU_PrePaidExpressPostInternationalEnvelopeB4", "PrePaid Express Post International Envelope B4");
                    _ebayShippingAu.Add("AU_PrePaidExpressPostInternationalEnvelopeC5", "PrePaid Express Post International Envelope C5");
                    _ebayShippingAu.Add("AU_PrePaidExpressPostInternationalSatchels2kg", "PrePaid Express Post International Satchels 2kg");
                    _ebayShippingAu.Add("AU_PrePaidExpressPostInternationalSatchels3kg", "PrePaid Express Post International Satchels 3kg");
                    _ebayShippingAu.Add("AU_PrePaidExpressPostPlatinum3kg", "PrePaid Express Post Platinum 3kg");
                    _ebayShippingAu.Add("AU_PrePaidExpressPostPlatinum500g", "PrePaid Express Post Platinum 500g");
                    _ebayShippingAu.Add("AU_PrePaidExpressPostSatchel3kg", "PrePaid Express Post Satchel 3kg");
                    _ebayShippingAu.Add("AU_PrePaidExpressPostSatchel500g", "PrePaid Express Post Satchel 500g");
                    _ebayShippingAu.Add("AU_PrePaidExpressPostSatchel5kg", "PrePaid Express Post Satchel 5kg");
                    _ebayShippingAu.Add("AU_PrePaidParcelPostSatchels3kg", "PrePaid Parcel Post Satchels 3kg");
                    _ebayShippingAu.Add("AU_PrePaidParcelPostSatchels500g", "PrePaid Parcel Post Satchels 500g");
                    _ebayShippingAu.Add("AU_PrePaidParcelPostSatchels5kg", "PrePaid Parcel Post Satchels 5kg");
                    _ebayShippingAu.Add("AU_Registered", "Registered");
                    _ebayShippingAu.Add("AU_RegisteredParcelPost", "Registered Parcel Post");
                    _ebayShippingAu.Add("AU_RegisteredParcelPostPrepaidSatchel3kg", "Registered Parcel Post Prepaid Satchel 3kg");
                    _ebayShippingAu.Add("AU_RegisteredParcelPostPrepaidSatchel500g", "Registered Parcel Post Prepaid Satchel 500g");
                    _ebayShippingAu.Add("AU_RegisteredParcelPostPrepaidSatchel5kg", "Registered Parcel Post Prepaid Satchel 5kg");
                    _ebayShippingAu.Add("AU_RegisteredSmallParcel", "Registered Small Parcel");
                    _ebayShippingAu.Add("AU_Regular", "Regular");
                    _ebayShippingAu.Add("AU_RegularParcelWithTracking", "Regular Parcel With Tracking");
                    _ebayShippingAu.Add("AU_RegularParcelWithTrackingAndSignature", "Regular Parcel With Tracking And Signature");
                    _ebayShippingAu.Add("AU_RegularWithInsurance", "Regular with Insurance");
                    _ebayShippingAu.Add("AU_SeaMailInternational", "Sea Mail");
                    _ebayShippingAu.Add("AU_SmallParcels", "Small Parcels");
                    _ebayShippingAu.Add("AU_SmallParcelWithTracking", "Small Parcel With Tracking");
                    _ebayShippingAu.Add("AU_SmallParcelWithTrackingAndSignature", "Small Parcel With Tracking And Signature");
                    _ebayShippingAu.Add("AU_StandardDelivery", "Standard delivery (1-6 business days) in Australia");
                    _ebayShippingAu.Add("AU_StandardDeliveryFromOutsideAU", "Standard Delivery From Outside AU");
                    _ebayShippingAu.Add("AU_StandardInternational", "Standard International Flat Rate Postage");
                }
                // The same dictionary instance is returned on every read, so changes made by one
                // caller are seen by all later readers.
                return _ebayShippingAu;
            }
        }


        /// <summary>
        /// Static and built on the first read of EbayShippingUk.
        /// </summary>
        private static Dictionary<string, string> _ebayShippingUk;
        public static Dictionary<string, string> EbayShippingUk
        {
            get
            {
                // Built on first read in the same way as the AU map, and under the same
                // one-key-once rule for Add.
                if (_ebayShippingUk == null)
                {
                    _ebayShippingUk = new Dictionary<string, string>();
                    _ebayShippingUk.Add("UK_OtherCourier", "Other Courier");
                    _ebayShippingUk.Add("UK_CollectDropAtStoreDeliveryToDoor", "Collect+ : drop at store-delivery to door");
                    _ebayShippingUk.Add("UK_CollectInPerson", "Collection in Person");
                    _ebayShippingUk.Add("UK_CollectInPersonInternational", "Collect in person");
                    _ebayShippingUk.Add("UK_EconomyShippingFromOutside", "Economy postage from outside UK");
                    _ebayShippingUk.Add("UK_ExpeditedInternationalFlatRatePostage", "Expedited Int'l Flat Rate Postage");
                    _ebayShippingUk.Add("UK_ExpeditedShippingFromOutside", "Express postage from outside UK");
                    _ebayShippingUk.Add("UK_IntlTrackedPostage", "International tracked postage");
                    _ebayShippingUk.Add("UK_myHermesDoorToDoorService", "Hermes Tracked");
                    _ebayShippingUk.Add("UK_OtherCourier24", "Other 24 Hour Courier");
                    _ebayShippingUk.Add("UK_OtherCourier3Days", "Other Courier 3 days");
                    _ebayShippingUk.Add("UK_OtherCourier48", "Other 48 Hour Courier");
                    _ebayShippingUk.Add("UK_OtherCourier5Days", "Other Courier 5 days");
                    _ebayShippingUk.Add("UK_OtherCourierOrDeliveryInternational", "Other courier or delivery service");
                    _ebayShippingUk.Add("UK_OtherInternationalPostage", "Other Int'l Postage (see description)");
                    _ebayShippingUk.Add("UK_Parcelforce24", "Parcelforce 24");
                    _ebayShippingUk.Add("UK_Parcelforce48", "Parcelforce 48");
                    _ebayShippingUk.Add("UK_ParcelForceEuro48International", "Parcelforce Euro 48");
                    _ebayShippingUk.Add("UK_ParcelForceInternationalDatapost", "Parcelforce International Datapost");
                    _ebayShippingUk.Add("UK_ParcelForceInternationalScheduled", "Parcelforce International Scheduled");
                    _ebayShippingUk.Add("UK_ParcelForceIntlEconomy", "Parcelforce Global Economy (Not available for destinations in Europe)");
                    _ebayShippingUk.Add("UK_ParcelForceIntlExpress", "Parcelforce Global Express");
                    _ebayShippingUk.Add("UK_ParcelForceIntlValue", "Parcelforce Global Value");
                    _ebayShippingUk.Add("UK_ParcelForceIreland24International", "Parcelforce Ireland 24");
                    _ebayShippingUk.Add("UK_RoyalMailAirmailInternational", "Royal Mail Airmail");
                    _ebayShippingUk.Add("UK_RoyalMailAirsureInternational", "Royal Mail Airsure");
                    _ebayShippingUk.Add("UK_RoyalMailFirstClassRecorded", "Royal Mail 1st Class Signed For");
                    _ebayShippingUk.Add("UK_RoyalMailFirstClassStandard", "Royal Mail 1st Class");
                    _ebayShippingUk.Add("UK_RoyalMailHMForcesMailInternational", "Royal Mail HM Forces Mail");
                    _ebayShippingUk.Add("UK_RoyalMailInternationalSignedFor", "Royal Mail International Signed-for");
                    _ebayShippingUk.Add("UK_RoyalMailNextDay", "Royal Mail Tracked 24");
                    _ebayShippingUk.Add("UK_RoyalMailSecondClassRecorded", "Royal Mail 2nd Class Signed For");
                    _ebayShippingUk.Add("UK_RoyalMailSecondClassStandard", "Royal Mail 2nd Class");
                    _ebayShippingUk.Add("UK_RoyalMailSpecialDelivery", "Royal Mail Special Delivery");
                    _ebayShippingUk.Add("UK_RoyalMailSpecialDelivery9am", "Royal Mail Special Delivery 9:00 am");
                    _ebayShippingUk.Add("UK_RoyalMailSpecialDeliveryNextDay", "Royal Mail Special Delivery; 1:00 pm");
                    _ebayShippingUk.Add("UK_RoyalMailSurfaceMailInternational", "Royal Mail Surface Mail");
                    _ebayShippingUk.Add("UK_RoyalMailTracked", "Royal Mail Tracked 48");
                    _ebayShippingUk.Add("UK_SellersStandardInternationalRate", "Sellers Standard International Rate");
                    _ebayShippingUk.Add("UK_SellersStandardRate", "Seller's Standard Rate");
                    _ebayShippingUk.Add("UK_StandardInternationalFlatRatePostage", "Standard Int'l Flat Rate Postage");
                    _ebayShippingUk.Add("UK_StandardShippingFromOutside", "Standard postage from outside UK");
                    _ebayShippingUk.Add("UK_TrackedDeliveryFromAbroad", "Tracked delivery from outside abroad");
                }

                // The same dictionary instance is returned on every read.
                return _ebayShippingUk;
            }
        }
        #endregion
    }
}
