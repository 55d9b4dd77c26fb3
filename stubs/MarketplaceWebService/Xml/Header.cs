// Stands in for the classes generated from Amazon's feed schemas (amzn-envelope.xsd, amzn-header.xsd):
// the envelope header and message kinds.
using System.Xml.Serialization;

namespace MarketplaceWebService.Xml
{
    public class Header
    {
        public string DocumentVersion { get; set; }

        public string MerchantIdentifier { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public enum AmazonEnvelopeMessageType
    {
        Inventory,
        OrderFulfillment,
        Price,
        Product,
        ProductImage,
        Relationship
    }
}
