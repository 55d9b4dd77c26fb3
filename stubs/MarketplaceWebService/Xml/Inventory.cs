// Stands in for the class generated from Amazon's feed schema Inventory.xsd.
using System.Xml.Serialization;

namespace MarketplaceWebService.Xml
{
    [XmlType(AnonymousType = true)]
    public class Inventory
    {
        [XmlElement(DataType = "normalizedString")]
        public string SKU { get; set; }

        /// <remarks>The schema's choice of Available, Quantity or Lookup; the project sends the quantity.</remarks>
        [XmlElement("Quantity", DataType = "nonNegativeInteger")]
        public string Item { get; set; }
    }
}
