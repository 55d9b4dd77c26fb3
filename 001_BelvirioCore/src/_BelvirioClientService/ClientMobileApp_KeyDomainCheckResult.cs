/*
 * Carries the reply's IsValid as a nullable bool; an xsi:nil element leaves it null.
 */
namespace _BelvirioCore._BelvirioClientService {
    using System.Xml.Serialization;
    
    
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class ClientMobileApp_KeyDomainCheckResult {
        
        [XmlElement(IsNullable=true)]
        public bool? IsValid { get; set; }
    }
}
