// Stands in for the class generated from Amazon's feed schema Product.xsd.
using System.Xml.Serialization;

namespace MarketplaceWebService.Xml
{
    /// <summary>
    /// Has fewer elements than Product.xsd, which also defines ProductTaxCode.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Product
    {
        [XmlElement(DataType = "normalizedString")]
        public string SKU { get; set; }

        public StandardProductID StandardProductID { get; set; }

        [XmlElement(DataType = "anyURI")]
        public string ExternalProductUrl { get; set; }

        public ConditionInfo Condition { get; set; }

        public ProductDescriptionData DescriptionData { get; set; }

        public ProductProductData ProductData { get; set; }
    }
}
