// Stands in for the eBay .NET SDK (eBay.Service.Call): the Trading API calls that Classes/Ebay.cs makes,
// each answered by TradingApiServer from what the seller has sent before.
using System;
using System.Linq;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    public class AddFixedPriceItemCall : ApiCall
    {
        private ItemType _item;

        public AddFixedPriceItemCall(ApiContext apiContext) : base(apiContext)
        {
        }

        public string ItemID { get; private set; }

        /// <summary>
        /// Returns an empty fee list, where the SDK's call returns the fees eBay charged for the
        /// new listing.
        /// </summary>
        public FeeTypeCollection AddFixedPriceItem(ItemType item)
        {
            _item = item;
            Execute();
            return new FeeTypeCollection();
        }

        internal override void Answer(TradingApiServer.Seller seller)
        {
            ItemID = TradingApiServer.List(seller, _item);
        }
    }

    public class RelistFixedPriceItemCall : ApiCall
    {
        private ItemType _item;

        public RelistFixedPriceItemCall(ApiContext apiContext) : base(apiContext)
        {
        }

        public string ItemID { get; private set; }

        /// <summary>
        /// deletedFieldList is ignored here; in the SDK it names the fields eBay should clear on
        /// the relisted item.
        /// </summary>
        public FeeTypeCollection RelistFixedPriceItem(ItemType item, StringCollection deletedFieldList)
        {
            _item = item;
            Execute();
            return new FeeTypeCollection();
        }

        internal override void Answer(TradingApiServer.Seller seller)
        {
            // Only an ended listing can be relisted; the item sent becomes the new listing.
            var old = TradingApiServer.Find(seller, _item.ItemID);
            if (!old.Ended)
            {
                throw new ApiException("Item " + _item.ItemID + " has not ended and cannot be relisted.");
            }
            ItemID = TradingApiServer.List(seller, _item);
        }
    }

    public class ReviseFixedPriceItemCall : ApiCall
    {
        public ReviseFixedPriceItemCall(ApiContext apiContext) : base(apiContext)
        {
        }

        public ItemType Item { get; set; }
        public ReviseFixedPriceItemResponseType ApiResponse { get; private set; }

        /// <summary>
        /// The item sent replaces the stored one whole, so fields left unset are lost; eBay's
        /// ReviseFixedPriceItem changes only the fields that are sent.
        /// </summary>
        internal override void Answer(TradingApiServer.Seller seller)
        {
            var listing = TradingApiServer.FindActive(seller, Item.ItemID);
            listing.Item = TradingApiServer.Copy(Item);
            ApiResponse = new ReviseFixedPriceItemResponseType();
        }
    }

    public class EndFixedPriceItemCall : ApiCall
    {
        public EndFixedPriceItemCall(ApiContext apiContext) : base(apiContext)
        {
        }

        public string ItemID { get; set; }
        public EndReasonCodeType EndingReason { get; set; }

        /// <summary>
        /// EndingReason is ignored here, while eBay requires a reason to end a listing.
        /// </summary>
        internal override void Answer(TradingApiServer.Seller seller)
        {
            var listing = TradingApiServer.FindActive(seller, ItemID);
            listing.Ended = true;
            listing.EndTime = DateTime.Now;
        }
    }

    public class GetItemCall : ApiCall
    {
        private string _itemId;
        private string _sku;
        private ItemType _result;

        public GetItemCall(ApiContext apiContext) : base(apiContext)
        {
        }

        public ItemType GetItem(string itemID)
        {
            return GetItem(itemID, false, false, false, false, null, null, null, null, false);
        }

        /// <summary>
        /// Only itemID and sku are used; the include flags, the variation arguments, transactionID
        /// and DetailLevelList are ignored, and a copy of the whole stored item comes back.
        /// </summary>
        public ItemType GetItem(string itemID, bool includeWatchCount, bool includeCrossPromotion, bool includeItemSpecifics, bool includeTaxTable, string sku, string variationSKU, NameValueListTypeCollection variationSpecifics, string transactionID, bool includeItemCompatibilityList)
        {
            _itemId = itemID;
            _sku = sku;
            Execute();
            return _result;
        }

        internal override void Answer(TradingApiServer.Seller seller)
        {
            if (_itemId != null)
            {
                _result = TradingApiServer.Copy(TradingApiServer.Find(seller, _itemId).Item);
                return;
            }

            // Without an item ID the seller's active listing with that SKU is returned.
            var listing = seller.Listings.FirstOrDefault(l => !l.Ended && l.Item.SKU == _sku);
            if (listing == null)
            {
                throw new ApiException("No active item with SKU " + _sku + " was found for this seller.");
            }
            _result = TradingApiServer.Copy(listing.Item);
        }
    }

    public class GetSellerListCall : ApiCall
    {
        private ItemTypeCollection _result;

        public GetSellerListCall(ApiContext apiContext) : base(apiContext)
        {
        }

        public PaginationType Pagination { get; set; }
        public DateTime EndTimeFrom { get; set; }
        public DateTime EndTimeTo { get; set; }
        public StringCollection SKUArrayList { get; set; }

        public ItemTypeCollection GetSellerList()
        {
            Execute();
            return _result;
        }

        internal override void Answer(TradingApiServer.Seller seller)
        {
            var matches = seller.Listings
                .Where(l => l.EndTime >= EndTimeFrom && l.EndTime <= EndTimeTo)
                .Where(l => SKUArrayList == null || SKUArrayList.Count == 0 || SKUArrayList.Any(sku => TradingApiServer.HasSku(l.Item, sku)))
                .Select(l => TradingApiServer.Copy(l.Item));

            if (Pagination != null && Pagination.EntriesPerPage > 0)
            {
                var page = Math.Max(Pagination.PageNumber, 1);
                matches = matches.Skip((page - 1) * Pagination.EntriesPerPage).Take(Pagination.EntriesPerPage);
            }

            _result = new ItemTypeCollection();
            _result.AddRange(matches);
        }
    }

    public class GetOrdersCall : ApiCall
    {
        private DateTime _from;
        private DateTime _to;
        private TradingRoleCodeType _role;
        private OrderStatusCodeType _status;
        private OrderTypeCollection _result;

        public GetOrdersCall(ApiContext apiContext) : base(apiContext)
        {
        }

        public OrderTypeCollection GetOrders(DateTime createTimeFrom, DateTime createTimeTo, TradingRoleCodeType orderRole, OrderStatusCodeType orderStatus)
        {
            _from = createTimeFrom;
            _to = createTimeTo;
            _role = orderRole;
            _status = orderStatus;
            Execute();
            return _result;
        }

        internal override void Answer(TradingApiServer.Seller seller)
        {
            // The store keeps the orders this account sold; as a buyer it has none.
            _result = new OrderTypeCollection();
            if (_role == TradingRoleCodeType.Seller)
            {
                _result.AddRange(seller.Orders.Where(o => o.CreatedTime >= _from && o.CreatedTime <= _to
                    && (_status == OrderStatusCodeType.All || o.OrderStatus == _status)).Select(TradingApiServer.Copy));
            }
        }
    }

    public class CompleteSaleCall : ApiCall
    {
        public CompleteSaleCall(ApiContext apiContext) : base(apiContext)
        {
        }

        public string OrderLineItemID { get; set; }
        public string OrderID { get; set; }
        public bool Shipped { get; set; }
        public bool Paid { get; set; }
        public ShipmentType Shipment { get; set; }
        public FeedbackInfoType FeedbackInfo { get; set; }

        internal override void Answer(TradingApiServer.Seller seller)
        {
            var order = seller.Orders.FirstOrDefault(o => o.OrderID == OrderID)
                ?? seller.Orders.FirstOrDefault(o => o.TransactionArray != null && o.TransactionArray.Any(t => t.OrderLineItemID == OrderLineItemID));
            if (order == null)
            {
                throw new ApiException("Order " + (OrderID ?? OrderLineItemID) + " was not found for this seller.");
            }

            if (Paid && order.PaidTime == null)
            {
                order.PaidTime = DateTime.UtcNow;
            }
            if (Shipped)
            {
                order.ShippedTime = Shipment != null && Shipment.ShippedTime != default(DateTime) ? Shipment.ShippedTime : DateTime.UtcNow;
            }
            if (Shipment?.ShipmentTrackingDetails != null)
            {
                if (order.ShipmentTrackingDetails == null)
                {
                    order.ShipmentTrackingDetails = new ShipmentTrackingDetailsTypeCollection();
                }
                order.ShipmentTrackingDetails.AddRange(Shipment.ShipmentTrackingDetails);
            }
            if (FeedbackInfo != null && order.TransactionArray != null)
            {
                foreach (var line in order.TransactionArray.Where(t => OrderLineItemID == null || t.OrderLineItemID == OrderLineItemID))
                {
                    line.FeedbackLeft = FeedbackInfo;
                }
            }
        }
    }

    public class GeteBayDetailsCall : ApiCall
    {
        private DetailNameCodeTypeCollection _detailNames;

        public GeteBayDetailsCall(ApiContext apiContext) : base(apiContext)
        {
        }

        public ShippingPackageDetailsTypeCollection ShippingPackageDetailList { get; private set; }
        public PaymentOptionDetailsTypeCollection PaymentOptionDetailList { get; private set; }

        public void GeteBayDetails(DetailNameCodeTypeCollection detailName)
        {
            _detailNames = detailName;
            Execute();
        }

        /// <summary>
        /// A request for ShippingServiceDetails gives nothing here, where eBay returns the site's
        /// shipping services.
        /// </summary>
        internal override void Answer(TradingApiServer.Seller seller)
        {
            var site = TradingApiServer.GetSite(Site);
            if (_detailNames.Contains(DetailNameCodeType.ShippingPackageDetails))
            {
                ShippingPackageDetailList = new ShippingPackageDetailsTypeCollection();
                ShippingPackageDetailList.AddRange(site.ShippingPackageDetails);
            }
            if (_detailNames.Contains(DetailNameCodeType.PaymentOptionDetails))
            {
                PaymentOptionDetailList = new PaymentOptionDetailsTypeCollection();
                PaymentOptionDetailList.AddRange(site.PaymentOptionDetails);
            }
        }
    }

    public class GetCategoriesCall : ApiCall
    {
        private CategoryTypeCollection _result;

        public GetCategoriesCall(ApiContext apiContext) : base(apiContext)
        {
        }

        public CategoryTypeCollection GetCategories()
        {
            Execute();
            return _result;
        }

        /// <summary>
        /// All the site's categories come back whatever DetailLevelList holds; eBay returns the
        /// category list only with the ReturnAll detail level.
        /// </summary>
        internal override void Answer(TradingApiServer.Seller seller)
        {
            _result = new CategoryTypeCollection();
            _result.AddRange(TradingApiServer.GetSite(Site).Categories);
        }
    }
}
