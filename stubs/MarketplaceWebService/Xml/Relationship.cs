// Stands in for the classes generated from Amazon's feed schema Relationship.xsd.
using System.Xml.Serialization;

namespace MarketplaceWebService.Xml
{
    /// <summary>
    /// One parent SKU, with each related SKU written as its own Relation element.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class Relationship
    {
        [XmlElement(DataType = "normalizedString")]
        public string ParentSKU { get; set; }

        [XmlElement("Relation")]
        public RelationshipRelation[] Relation { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public class RelationshipRelation
    {
        [XmlElement(DataType = "normalizedString")]
        public string SKU { get; set; }

        public RelationshipRelationType Type { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public enum RelationshipRelationType
    {
        Accessory,
        Variation
    }
}
