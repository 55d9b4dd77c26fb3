// Stands in for the class generated from Amazon's feed schema Sports.xsd; it names SportsVariationData,
// which the project keeps in its own assembly.
using System.Xml.Serialization;

namespace MarketplaceWebService.Xml
{
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class Sports
    {
        public SportsProductType ProductType { get; set; }

        public SportsVariationData VariationData { get; set; }
    }
}
