// Stands in for the class generated from Amazon's feed schema amzn-envelope.xsd.
using System.Xml.Serialization;

namespace MarketplaceWebService.Xml
{
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class AmazonEnvelope
    {
        public Header Header { get; set; }

        public AmazonEnvelopeMessageType MessageType { get; set; }

        public bool PurgeAndReplace { get; set; }

        [XmlIgnore]
        public bool PurgeAndReplaceSpecified { get; set; }

        [XmlElement("Message")]
        public AmazonEnvelopeMessage[] Message { get; set; }
    }
}
