/*
 * Carries one CmsVersion double for each element of the update-scripts reply array.
 */
namespace _BelvirioCore._BelvirioClientService {
    using System.Xml.Serialization;
    
    
    [XmlType(Namespace="http://tempuri.org/")]
    public partial class belvirio_CmsUpdateScripts_SelectResult {
        
        public double CmsVersion { get; set; }
    }
}
