// Stands in for the class generated from Amazon's feed schema amzn-envelope.xsd, as the project had it:
// besides the schema's message kinds, a message may carry AmazonProductFeedWork.BasicProduct, written as
// BelvirioBasicProduct, which AmazonProductFeedWork renames to Product in the finished text.
using System.Xml.Serialization;
using _BelvirioCore.Classes;

namespace MarketplaceWebService.Xml
{
    [XmlType(AnonymousType = true)]
    public class AmazonEnvelopeMessage
    {
        [XmlElement(DataType = "positiveInteger")]
        public string MessageID { get; set; }

        [XmlElement("Inventory", typeof(Inventory))]
        [XmlElement("OrderFulfillment", typeof(OrderFulfillment))]
        [XmlElement("Price", typeof(Price))]
        [XmlElement("Product", typeof(Product))]
        [XmlElement("ProductImage", typeof(ProductImage))]
        [XmlElement("Relationship", typeof(Relationship))]
        [XmlElement("BelvirioBasicProduct", typeof(AmazonProductFeedWork.BasicProduct))]
        public object Item { get; set; }
    }
}
