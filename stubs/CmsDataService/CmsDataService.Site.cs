// Stand-in for the remote data service: the operations on sites, their languages and templates, addresses
// and the error log, each answered from the PostgreSQL function of its name (CmsDataService.cs).
using _BelvirioCore.CmsDataServiceWcf;

namespace CmsDataService
{
    public partial class CmsDataService
    {
        public belvirio_AddressCountryCodes_SelectAllResult[] belvirio_AddressCountryCodes_SelectAll(string belvirioSiteKey)
        {
            return Answer<belvirio_AddressCountryCodes_SelectAllResult[]>(nameof(belvirio_AddressCountryCodes_SelectAll), belvirioSiteKey);
        }

        public belvirio_AddressCountryCodes_SelectByCountryCodeResult belvirio_AddressCountryCodes_SelectByCountryCode(string belvirioSiteKey, string countryCode)
        {
            return Answer<belvirio_AddressCountryCodes_SelectByCountryCodeResult>(nameof(belvirio_AddressCountryCodes_SelectByCountryCode), belvirioSiteKey, countryCode);
        }

        public belvirio_AddressStates_SelectByCountryIdResult[] belvirio_AddressStates_SelectByCountryId(string belvirioSiteKey, int id)
        {
            return Answer<belvirio_AddressStates_SelectByCountryIdResult[]>(nameof(belvirio_AddressStates_SelectByCountryId), belvirioSiteKey, id);
        }

        public string belvirio_DbName()
        {
            return Answer<string>(nameof(belvirio_DbName));
        }

        public bool belvirio_ErrorLog_Insert(string errorContent, string loggedInUser)
        {
            return AnswerFrom<bool>("ErrorLog_Insert", nameof(belvirio_ErrorLog_Insert), errorContent, loggedInUser);
        }

        public belvirio_Languages_SelectBySiteIdResult[] belvirio_Languages_SelectBySiteId(string belvirioSiteKey, long siteId, bool isPrimaryOnly)
        {
            return Answer<belvirio_Languages_SelectBySiteIdResult[]>(nameof(belvirio_Languages_SelectBySiteId), belvirioSiteKey, siteId, isPrimaryOnly);
        }

        public belvirio_PageTemplates_SelectBySiteIdResult[] belvirio_PageTemplates_SelectBySiteId(string belvirioSiteKey, long siteId)
        {
            return Answer<belvirio_PageTemplates_SelectBySiteIdResult[]>(nameof(belvirio_PageTemplates_SelectBySiteId), belvirioSiteKey, siteId);
        }

        public belvirio_Site_Select_ByIdResult belvirio_Site_Select_ById(string belvirioSiteKey, long siteId)
        {
            return Answer<belvirio_Site_Select_ByIdResult>(nameof(belvirio_Site_Select_ById), belvirioSiteKey, siteId);
        }

        public belvirio_SiteKey_Select_ByUrlSiteIdResult[] belvirio_SiteKey_Select_ByUrlSiteId(string url, long siteId)
        {
            return Answer<belvirio_SiteKey_Select_ByUrlSiteIdResult[]>(nameof(belvirio_SiteKey_Select_ByUrlSiteId), url, siteId);
        }
    }
}
