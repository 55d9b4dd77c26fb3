/*
 * Checks the service that BelvirioServiceFactory builds: calls are passed on to the data service
 * it is given, with arguments added around the caller's own. RecordingDataService keeps each
 * call's arguments by method name. The language lookup is answered with language 1033 so that the
 * added language can be checked.
 */
using System.Linq;
using _BelvirioCore.Classes;
using _BelvirioCore.CmsDataServiceWcf;
using _BelvirioCore.Services;
using Xunit;

namespace Belvirio.Tests
{
    // The service that BelvirioServiceFactory builds over the data service handed to it.
    [Collection("Database")]
    public class BelvirioServiceFactoryTests
    {
        /// <summary>
        /// Returns the same data service instance on every call, so the built service's calls reach
        /// the recorder.
        /// </summary>
        private class DataServiceFactory : BelvirioServiceFactory.IBelvirioDataServiceFactory
        {
            private readonly ICmsDataServiceWcf _service;

            public DataServiceFactory(ICmsDataServiceWcf service)
            {
                _service = service;
            }

            public ICmsDataServiceWcf BuildService()
            {
                return _service;
            }
        }

        [Fact]
        public void FillsSiteKeySiteLanguageAndPreviewAroundTheCallersArguments()
        {
            var recorder = new RecordingDataService();
            // The languages lookup for the site answers with language 1033, and that value is
            // expected in the URL alias call.
            recorder.Answers["belvirio_Languages_SelectBySiteId"] = a => new[] { new belvirio_Languages_SelectBySiteIdResult { LanguageId = 1033 } };
            Website.WithDataService(recorder, () =>
            {
                // Built with site key "the-site-key", site id 7002 and preview true.
                var service = new BelvirioServiceFactory("the-site-key", 7002, true, new GlobalOptions().Caching.CachingService(), new DataServiceFactory(recorder.Service)).BuildService();

                // This call is recorded as ("the-site-key", "/about-us", true, 7002, 1033, false).
                // The site key comes first, then the caller's URL, then preview, site id and
                // language, with the caller's false last.
                service.belvirio_UrlAlias_Select_Url("/about-us", false);
                // This call is recorded as ("the-site-key", 55, 66): only the site key is added,
                // in front.
                service.belvirio_OrderSelectById(55, 66);
            });

            // The language is the site's primary one, which the helper asks the data service for.
            Assert.Equal(new object[] { "the-site-key", "/about-us", true, 7002L, 1033L, false }, recorder.Calls.Single(c => c.Key == "belvirio_UrlAlias_Select_Url").Value);
            Assert.Equal(new object[] { "the-site-key", 55L, 66L }, recorder.Calls.Single(c => c.Key == "belvirio_OrderSelectById").Value);
        }
    }
}
