/*
 * Carries MaxCMSUsers as a nullable int, so a nil element deserializes to null rather than zero.
 */
namespace _BelvirioCore._BelvirioClientService {
    using System.Xml.Serialization;
    
    
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class belvirio_ClientsSelectMaxUsersResult {
        
        [XmlElement(IsNullable=true)]
        public int? MaxCMSUsers { get; set; }
    }
}
