/*
 * Carries the operation's reply as one string, ReturnValue, which XmlSerializer reads from the
 * response.
 */
namespace _BelvirioCore._BelvirioClientService {
    using System.Xml.Serialization;
    
    
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class belvirio_ClientCms_KeyCheckAndDbResult {
        
        public string ReturnValue { get; set; }
    }
}
