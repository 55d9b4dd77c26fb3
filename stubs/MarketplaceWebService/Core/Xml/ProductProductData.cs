// Stands in for the class generated from Amazon's feed schema Product.xsd: the product's category data,
// of which the project sends Sports.
using System.Xml.Serialization;

namespace MarketplaceWebService.Xml
{
    [XmlType(AnonymousType = true)]
    public class ProductProductData
    {
        [XmlElement("Sports")]
        public Sports Item { get; set; }
    }
}
