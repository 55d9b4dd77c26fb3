// Stands in for the classes generated from Amazon's feed schemas (Product.xsd, amzn-base.xsd,
// Sports.xsd): the parts of a product message that do not name the project's own classes.
using System.Xml.Serialization;

namespace MarketplaceWebService.Xml
{
    /// <summary>
    /// Product identifiers, condition, description data and the sports type and variation choices,
    /// shaped for XmlSerializer, where each search term and browse node becomes its own element.
    /// </summary>
    public class StandardProductID
    {
        public StandardProductIDType Type { get; set; }

        public string Value { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public enum StandardProductIDType
    {
        ISBN,
        UPC,
        EAN,
        ASIN,
        GTIN
    }

    public class ConditionInfo
    {
        public ConditionType ConditionType { get; set; }

        public string ConditionNote { get; set; }
    }

    public enum ConditionType
    {
        New
    }

    [XmlType(AnonymousType = true)]
    public class ProductDescriptionData
    {
        public string Title { get; set; }

        public string Brand { get; set; }

        public string Description { get; set; }

        public Dimensions ItemDimensions { get; set; }

        public PositiveWeightDimension ShippingWeight { get; set; }

        public string Manufacturer { get; set; }

        [XmlElement("SearchTerms")]
        public string[] SearchTerms { get; set; }

        [XmlElement("RecommendedBrowseNode", DataType = "positiveInteger")]
        public string[] RecommendedBrowseNode { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public enum SportsProductType
    {
        SportingGoods
    }

    [XmlType(AnonymousType = true)]
    public enum SportsVariationDataParentage
    {
        parent,
        child
    }

    [XmlType(AnonymousType = true)]
    public enum SportsVariationDataVariationTheme
    {
        Color,
        Size,
        ColorSize
    }
}
