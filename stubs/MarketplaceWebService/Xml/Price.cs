// Stands in for the class generated from Amazon's feed schema Price.xsd.
using System.Xml.Serialization;

namespace MarketplaceWebService.Xml
{
    [XmlType(AnonymousType = true)]
    public class Price
    {
        [XmlElement(DataType = "normalizedString")]
        public string SKU { get; set; }

        public OverrideCurrencyAmount StandardPrice { get; set; }
    }
}
