// Stand-in for the remote data service's contract (ICmsDataServiceWcf of _BelvirioCore, which the website's
// client is built on): the same configuration name and the same actions, with only the operations the code
// calls, one file per area (ICmsDataServiceWcf.*.cs). The data-contract types are _BelvirioCore's.
using System.ServiceModel;

namespace CmsDataService
{
    [ServiceContract(ConfigurationName = "CmsDataServiceWcf.ICmsDataServiceWcf")]
    public partial interface ICmsDataServiceWcf
    {
    }
}
