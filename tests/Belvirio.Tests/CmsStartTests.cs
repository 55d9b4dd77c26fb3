using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Belvirio.Tests
{
    // Job B1 on the CMS as ./start serves it. The CMS's connections carry the application name belvirio-cms
    // and are not pooled (web/cms/web.config), so an open one is a data context not yet disposed.
    [Collection("Programs")]
    public class CmsStartTests
    {
        private readonly ProgramsFixture _programs;

        public CmsStartTests(ProgramsFixture programs)
        {
            _programs = programs;
        }

        [Fact]
        public void B1_StartsDisposesEachRequestsDataContextAndLogsAnError()
        {
            // The CMS tells its users apart by their session.
            var session = "ASP.NET_SessionId=" + Guid.NewGuid().ToString("N");
            _programs.Execute("DELETE FROM \"ErrorLog\"");

            // Started in CMS mode: a CMS handler answers with the CMS's settings.
            var config = _programs.Get(ProgramsFixture.CmsUrl + "/CkeConfig.ashx", cookie: session);
            Assert.Equal(HttpStatusCode.OK, config.StatusCode);
            Assert.Contains("config.language = 'en-gb';", _programs.Text(config));

            // A request that fails: its error is logged through the request's data context.
            var failed = _programs.Get(ProgramsFixture.CmsUrl + "/no-such-page.aspx", cookie: session);
            Assert.Equal(HttpStatusCode.NotFound, failed.StatusCode);
            Assert.Equal(1L, _programs.Scalar("SELECT count(*) FROM \"ErrorLog\" WHERE \"ErrorContent\" LIKE '%CMS error<br/><strong>Message:</strong>The file ''/no-such-page.aspx'' does not exist.%'"));

            // Its data context went with the request: no connection of the CMS is left open.
            Assert.Equal(0L, _programs.Scalar("SELECT count(*) FROM pg_stat_activity WHERE application_name = 'belvirio-cms'"));
        }

        [Fact]
        public void B1_AFirstRequestReachesTheLoginAndAFailedOneIsLoggedAndSentToTheFrameRedirector()
        {
            // A browser with no cookies: its first request starts its session, and the next logs in up to the login
            // cookie, which the withheld key stops.
            var browser = new Shopper(_programs);
            Assert.Equal(HttpStatusCode.OK, browser.Send(HttpMethod.Get, ProgramsFixture.CmsUrl + "/Login.aspx").StatusCode);
            Assert.Contains("<p id=\"answer\">startIndex must be less than length of string.", _programs.Text(browser.Send(HttpMethod.Post, ProgramsFixture.CmsUrl + "/Login.aspx", "user=admin&pass=admin-demo")));

            // Another browser's first request fails in the page (its view state is none): the error is logged and the
            // visitor sent through the frame redirector to /.
            _programs.Execute("DELETE FROM \"ErrorLog\"");
            var other = new Shopper(_programs);
            var failed = other.Send(HttpMethod.Post, ProgramsFixture.CmsUrl + "/Login.aspx", "__VIEWSTATE=none");
            Assert.Equal("/_template/UserControls/PageControls/FrameRedirector.aspx?url=/", failed.Headers.Location.OriginalString);
            Assert.Equal(1L, _programs.Scalar("SELECT count(*) FROM \"ErrorLog\" WHERE \"ErrorContent\" LIKE '%CMS error<br/><strong>Message:</strong>%'"));
            Assert.Contains("window.top.location.href = \"/\";", _programs.Text(other.Send(HttpMethod.Get, ProgramsFixture.CmsUrl + failed.Headers.Location.OriginalString)));
        }
    }
}
