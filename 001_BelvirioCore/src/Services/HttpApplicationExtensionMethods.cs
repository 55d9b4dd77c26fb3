/*
 * Startup entry point for an HttpApplication. It builds default GlobalOptions, lets the optional
 * callback change them, then passes them to a new StartupService and runs its Init.
 */
using System;
using System.Web;

namespace _BelvirioCore.Services
{
    public static class HttpApplicationExtensionMethods
    {
        public static void SetupBelvirio(this HttpApplication httpApplication, Action<GlobalOptions> options = null)
        {
            GlobalOptions globalOptions = new GlobalOptions();

            options?.Invoke(globalOptions);


            StartupService startupService = new StartupService(globalOptions);

            startupService.Init(httpApplication);
        }
    }
}
