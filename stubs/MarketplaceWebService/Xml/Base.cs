// Stands in for the classes generated from Amazon's feed schemas (amzn-base.xsd): currencies, and the
// measured values that the product and sports data carry.
using System.Xml.Serialization;

namespace MarketplaceWebService.Xml
{
    /// <summary>
    /// Currency codes, units and measured values shaped for XmlSerializer: the unit or currency is
    /// an attribute and the number is the element's text.
    /// </summary>
    public enum BaseCurrencyCode
    {
        USD,
        GBP,
        EUR,
        JPY,
        CAD
    }

    public enum BaseCurrencyCodeWithDefault
    {
        USD,
        GBP,
        EUR,
        JPY,
        CAD
    }

    public class OverrideCurrencyAmount
    {
        [XmlAttribute]
        public BaseCurrencyCodeWithDefault currency { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    public enum LengthUnitOfMeasure
    {
        CM
    }

    public class LengthDimension
    {
        [XmlAttribute]
        public LengthUnitOfMeasure unitOfMeasure { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    public enum WeightUnitOfMeasure
    {
        KG
    }

    public class PositiveWeightDimension
    {
        [XmlAttribute]
        public WeightUnitOfMeasure unitOfMeasure { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    public class Dimensions
    {
        public LengthDimension Length { get; set; }

        public LengthDimension Width { get; set; }

        public LengthDimension Height { get; set; }
    }

    public class WeightDimension
    {
    }

    public class AmperageDimension
    {
    }

    public class VolumeDimension
    {
    }

    public class DegreeDimension
    {
    }

    public class OptionalLineCapacityDimension
    {
    }

    public class TemperatureRatingDimension
    {
    }

    public class WattageDimension
    {
    }

    public enum OverrideShippingOverrideType
    {
        Exclusive,
        Additive
    }
}
