// Stand-in for the remote data service: the operations on the website's members' passwords that the code
// calls, declared as in ICmsDataServiceWcf of _BelvirioCore.
using _BelvirioCore.CmsDataServiceWcf;

namespace CmsDataService
{
    public partial interface ICmsDataServiceWcf
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByEmailUsername", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByEmailUsernameResponse")]
        belvirio_Users_SelectByEmailUsernameResult belvirio_Users_SelectByEmailUsername(string belvirioSiteKey, long siteId, string email, string username);
    }
}
