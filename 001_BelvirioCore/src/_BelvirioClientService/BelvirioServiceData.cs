/*
 * Calls five operations of a remote SOAP service, each synchronously, through
 * SoapHttpClientProtocol.Invoke. Every method passes its arguments, in declared order, as an
 * object array under the operation's name. It then casts the first element of the returned array,
 * which holds the operation's return value, to the matching result type. The SoapDocumentMethod
 * attributes give each call its SOAP action and tempuri.org namespace, with literal, wrapped
 * messages. A SOAP fault or transport error surfaces as an exception from Invoke, not as a return
 * value.
 */
namespace _BelvirioCore._BelvirioClientService {
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// SOAP client of the licence server's BelvirioServiceData service; the caller sets Url.
    /// </summary>
    [WebServiceBinding(Name="BelvirioServiceDataSoap", Namespace="http://tempuri.org/")]
    public partial class BelvirioServiceData : SoapHttpClientProtocol {
        
        /// <summary>
        /// The key is the only argument; the reply's MaxCMSUsers is nullable, so a nil element
        /// reads as null.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/belvirio_ClientsSelectMaxUsers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public belvirio_ClientsSelectMaxUsersResult belvirio_ClientsSelectMaxUsers(string cmsKey) {
            // Invoke finds the SOAP metadata by this name, so it must equal the calling method's
            // name. The array must list the arguments in parameter order.
            object[] results = this.Invoke("belvirio_ClientsSelectMaxUsers", new object[] {
                        cmsKey});
            // results[0] is the return value; a null element casts to null rather than throwing.
            return ((belvirio_ClientsSelectMaxUsersResult)(results[0]));
        }
        
        /// <summary>
        /// cmsVersion is sent as an xs:double, and the reply is cast to an array with one result
        /// per element.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/belvirio_CmsUpdateScripts_Select", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public belvirio_CmsUpdateScripts_SelectResult[] belvirio_CmsUpdateScripts_Select(double cmsVersion) {
            object[] results = this.Invoke("belvirio_CmsUpdateScripts_Select", new object[] {
                        cmsVersion});
            return ((belvirio_CmsUpdateScripts_SelectResult[])(results[0]));
        }
        
        /// <summary>
        /// The four strings go out in the order host, key, environment, database. Swapping two of
        /// these same-typed arguments still compiles but sends the wrong values.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/belvirio_ClientCms_KeyCheckAndDb", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public belvirio_ClientCms_KeyCheckAndDbResult belvirio_ClientCms_KeyCheckAndDb(string host, string key, string environment, string database) {
            object[] results = this.Invoke("belvirio_ClientCms_KeyCheckAndDb", new object[] {
                        host,
                        key,
                        environment,
                        database});
            return ((belvirio_ClientCms_KeyCheckAndDbResult)(results[0]));
        }
        
        /// <summary>
        /// Both arguments are strings, so key must come before domain, as in the array below.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ClientMobileApp_KeyDomainCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ClientMobileApp_KeyDomainCheckResult ClientMobileApp_KeyDomainCheck(string key, string domain) {
            object[] results = this.Invoke("ClientMobileApp_KeyDomainCheck", new object[] {
                        key,
                        domain});
            return ((ClientMobileApp_KeyDomainCheckResult)(results[0]));
        }
        
        /// <summary>
        /// The same ordering rule holds here for host, key and database, all strings.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/belvirio_ClientSites_KeyCheckAndDb", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public belvirio_ClientSites_KeyCheckAndDbResult belvirio_ClientSites_KeyCheckAndDb(string host, string key, string database) {
            object[] results = this.Invoke("belvirio_ClientSites_KeyCheckAndDb", new object[] {
                        host,
                        key,
                        database});
            return ((belvirio_ClientSites_KeyCheckAndDbResult)(results[0]));
        }
    }
}
