// Stand-in for the remote data service: the operations on sites, their languages and templates, addresses
// and the error log that the code calls, declared as in ICmsDataServiceWcf of _BelvirioCore.
using _BelvirioCore.CmsDataServiceWcf;

namespace CmsDataService
{
    public partial interface ICmsDataServiceWcf
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectAllResponse")]
        belvirio_AddressCountryCodes_SelectAllResult[] belvirio_AddressCountryCodes_SelectAll(string belvirioSiteKey);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectByCountryCode", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectByCountryCodeResponse")]
        belvirio_AddressCountryCodes_SelectByCountryCodeResult belvirio_AddressCountryCodes_SelectByCountryCode(string belvirioSiteKey, string countryCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressStates_SelectByCountryId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressStates_SelectByCountryIdResponse")]
        belvirio_AddressStates_SelectByCountryIdResult[] belvirio_AddressStates_SelectByCountryId(string belvirioSiteKey, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_DbName", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_DbNameResponse")]
        string belvirio_DbName();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ErrorLog_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ErrorLog_InsertResponse")]
        bool belvirio_ErrorLog_Insert(string errorContent, string loggedInUser);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Languages_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Languages_SelectBySiteIdResponse")]
        belvirio_Languages_SelectBySiteIdResult[] belvirio_Languages_SelectBySiteId(string belvirioSiteKey, long siteId, bool isPrimaryOnly);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageTemplates_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageTemplates_SelectBySiteIdResponse")]
        belvirio_PageTemplates_SelectBySiteIdResult[] belvirio_PageTemplates_SelectBySiteId(string belvirioSiteKey, long siteId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Site_Select_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Site_Select_ByIdResponse")]
        belvirio_Site_Select_ByIdResult belvirio_Site_Select_ById(string belvirioSiteKey, long siteId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SiteKey_Select_ByUrlSiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SiteKey_Select_ByUrlSiteIdResponse")]
        belvirio_SiteKey_Select_ByUrlSiteIdResult[] belvirio_SiteKey_Select_ByUrlSiteId(string url, long siteId);
    }
}
