// Stand-in for the remote data service: the operations on the website's members' passwords, each answered
// from the PostgreSQL function of its name (CmsDataService.cs).
using _BelvirioCore.CmsDataServiceWcf;

namespace CmsDataService
{
    public partial class CmsDataService
    {
        public belvirio_Users_SelectByEmailUsernameResult belvirio_Users_SelectByEmailUsername(string belvirioSiteKey, long siteId, string email, string username)
        {
            return Answer<belvirio_Users_SelectByEmailUsernameResult>(nameof(belvirio_Users_SelectByEmailUsername), belvirioSiteKey, siteId, email, username);
        }
    }
}
