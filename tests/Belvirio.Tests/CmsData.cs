using System.Reflection;
using _BelvirioCore.Classes;
using _BelvirioCore.Services;
using _BelvirioData;
using SimpleInjector;

namespace Belvirio.Tests
{
    // The CMS's data path, HelperInternal.DataConnection → dataDataContext, set up as the CMS sets it up. A test of the
    // website may have set up the website's (which has no data context) first in this process: the CMS's takes its place.
    internal static class CmsData
    {
        private static readonly object Sync = new object();

        public static void Setup()
        {
            lock (Sync)
            {
                var diContainer = typeof(Helper).Assembly.GetType("_BelvirioCore.HelperInternal").GetProperty("DiContainer", BindingFlags.Public | BindingFlags.Static);
                var container = (Container)diContainer.GetValue(null);
                if (container != null && container.GetRegistration(typeof(IDataContextBaseNonWebRequest)) != null)
                {
                    return;
                }
                diContainer.SetValue(null, null);
                Helper.SetupDependencyInjection(true, new GlobalOptions(), () => new dataDataContext(), Helper.BuildService);
            }
        }
    }
}
