// Stands in for the classes generated from Amazon's feed schema OrderFulfillment.xsd.
using System;
using System.Xml.Serialization;

namespace MarketplaceWebService.Xml
{
    [XmlType(AnonymousType = true)]
    public class OrderFulfillment
    {
        public string AmazonOrderID { get; set; }

        public DateTime FulfillmentDate { get; set; }

        public OrderFulfillmentFulfillmentData FulfillmentData { get; set; }

        [XmlElement("Item")]
        public OrderFulfillmentItem[] Item1 { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public class OrderFulfillmentFulfillmentData
    {
        /// <remarks>The schema's choice of CarrierCode or CarrierName; the project sends the carrier code.</remarks>
        [XmlElement("CarrierCode")]
        public string Item { get; set; }

        public string ShippingMethod { get; set; }

        public string ShipperTrackingNumber { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public class OrderFulfillmentItem
    {
        /// <remarks>The schema's choice of AmazonOrderItemCode or MerchantOrderItemID; the project sends Amazon's code.</remarks>
        [XmlElement("AmazonOrderItemCode")]
        public string Item { get; set; }

        [XmlElement(DataType = "positiveInteger")]
        public string Quantity { get; set; }
    }
}
