// Stands in for the eBay .NET SDK (eBay.Service.Core.Soap): the Trading API data types and code lists
// that Classes/Ebay.cs and Classes/AmazonImageFeedWork.cs use.
using System;
using System.Collections.Generic;

namespace eBay.Service.Core.Soap
{
    public class StringCollection : List<string>
    {
        public StringCollection()
        {
        }

        public StringCollection(string[] items) : base(items)
        {
        }
    }

    /// <summary>
    /// Only three sites are defined, where the SDK's enum covers every eBay site.
    /// </summary>
    public enum SiteCodeType
    {
        US,
        UK,
        Australia
    }

    public enum OrderStatusCodeType
    {
        Active,
        Completed,
        Cancelled,
        All
    }

    public enum TradingRoleCodeType
    {
        Buyer,
        Seller
    }

    public enum DetailNameCodeType
    {
        ShippingPackageDetails,
        PaymentOptionDetails,
        ShippingServiceDetails
    }

    public enum DetailLevelCodeType
    {
        ReturnAll,
        ItemReturnDescription
    }

    public enum CommentTypeCodeType
    {
        Positive,
        Neutral,
        Negative
    }

    /// <summary>
    /// Only NotAvailable exists here; the SDK's enum also has reasons such as Incorrect and
    /// LostOrBroken.
    /// </summary>
    public enum EndReasonCodeType
    {
        NotAvailable
    }

    public enum ReasonHideFromSearchCodeType
    {
        DuplicateListing,
        OutOfStock
    }

    public class ItemType
    {
        public string ItemID { get; set; }
        public string SKU { get; set; }
        public int Quantity { get; set; }
        public string ListingDuration { get; set; }
        public VariationsType Variations { get; set; }
        public ReasonHideFromSearchCodeType ReasonHideFromSearch { get; set; }
    }

    public class ItemTypeCollection : List<ItemType>
    {
    }

    public class VariationsType
    {
        public VariationTypeCollection Variation { get; set; }
    }

    public class VariationType
    {
        public string SKU { get; set; }
        public AmountType StartPrice { get; set; }
        public int Quantity { get; set; }
    }

    public class VariationTypeCollection : List<VariationType>
    {
    }

    /// <summary>
    /// Holds only Value; the SDK's AmountType also carries the currency in currencyID.
    /// </summary>
    public class AmountType
    {
        public double Value { get; set; }
    }

    public class PaginationType
    {
        public int EntriesPerPage { get; set; }
        public int PageNumber { get; set; }
    }

    public class OrderType
    {
        public string OrderID { get; set; }
        public OrderStatusCodeType OrderStatus { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime? PaidTime { get; set; }
        public DateTime? ShippedTime { get; set; }
        public TransactionTypeCollection TransactionArray { get; set; }
        public ShipmentTrackingDetailsTypeCollection ShipmentTrackingDetails { get; set; }
    }

    public class OrderTypeCollection : List<OrderType>
    {
    }

    public class TransactionType
    {
        public string OrderLineItemID { get; set; }
        public FeedbackInfoType FeedbackLeft { get; set; }
    }

    public class TransactionTypeCollection : List<TransactionType>
    {
    }

    public class ShipmentType
    {
        public ShipmentTrackingDetailsTypeCollection ShipmentTrackingDetails { get; set; }
        public DateTime ShippedTime { get; set; }
    }

    public class ShipmentTrackingDetailsType
    {
        public string ShipmentTrackingNumber { get; set; }
        public string ShippingCarrierUsed { get; set; }
    }

    public class ShipmentTrackingDetailsTypeCollection : List<ShipmentTrackingDetailsType>
    {
    }

    public class FeedbackInfoType
    {
        public CommentTypeCodeType CommentType { get; set; }
        public string CommentText { get; set; }
    }

    public class CategoryType
    {
        public string CategoryID { get; set; }
        public StringCollection CategoryParentID { get; set; }
        public string CategoryName { get; set; }
        public int CategoryLevel { get; set; }
    }

    public class CategoryTypeCollection : List<CategoryType>
    {
    }

    public class DetailNameCodeTypeCollection : List<DetailNameCodeType>
    {
    }

    public class DetailLevelCodeTypeCollection : List<DetailLevelCodeType>
    {
        public DetailLevelCodeTypeCollection()
        {
        }

        public DetailLevelCodeTypeCollection(DetailLevelCodeType[] items) : base(items)
        {
        }
    }

    public class ShippingPackageDetailsType
    {
    }

    public class ShippingPackageDetailsTypeCollection : List<ShippingPackageDetailsType>
    {
    }

    public class PaymentOptionDetailsType
    {
    }

    public class PaymentOptionDetailsTypeCollection : List<PaymentOptionDetailsType>
    {
    }

    public class FeeType
    {
    }

    public class FeeTypeCollection : List<FeeType>
    {
    }

    public class ReviseFixedPriceItemResponseType
    {
    }

    public class NameValueListTypeCollection
    {
    }
}
