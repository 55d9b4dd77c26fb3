// Stands in for the classes generated from Amazon's feed schema ProductImage.xsd.
using System.Xml.Serialization;

namespace MarketplaceWebService.Xml
{
    /// <summary>
    /// An image message, made of a SKU, the slot the image fills and the image's URL.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class ProductImage
    {
        [XmlElement(DataType = "normalizedString")]
        public string SKU { get; set; }

        public ProductImageImageType ImageType { get; set; }

        [XmlElement(DataType = "anyURI")]
        public string ImageLocation { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public enum ProductImageImageType
    {
        Main,
        PT1,
        PT2,
        PT3,
        PT4,
        PT5
    }
}
