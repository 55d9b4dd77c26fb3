using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Belvirio.Tests
{
    // Jobs A1-A7 on the website as ./start serves it with its seed (site 1, "Belvirio demo shop",
    // http://www.shop.example; pages /, /about-us/, /about-us/our-team/, /members/ (members only), /server-error/).
    [Collection("Programs")]
    public class WebsiteStartTests
    {
        private const string SiteName = "Belvirio demo shop";
        private readonly ProgramsFixture _programs;

        public WebsiteStartTests(ProgramsFixture programs)
        {
            _programs = programs;
        }

        [Fact]
        public void A1_StartsWithItsHandlersAliasesAndWidgets()
        {
            // The handler registered in web.config answers, with the data-service's list of excluded pages.
            var robots = _programs.Get(ProgramsFixture.SiteUrl + "/robots.txt");
            Assert.Equal(HttpStatusCode.OK, robots.StatusCode);
            var text = _programs.Text(robots);
            Assert.StartsWith("User-agent: *", text);
            Assert.Contains("Disallow: /members/", text);

            // The URL-alias service serves the home page by its alias.
            var home = _programs.Get(ProgramsFixture.SiteUrl + "/");
            Assert.Equal(HttpStatusCode.OK, home.StatusCode);
            Assert.Contains("Welcome to the demo shop", _programs.Text(home));

            // The widgets loaded: no warning 589112126 was logged.
            Assert.Equal(0L, _programs.Scalar("SELECT count(*) FROM \"ErrorLog\" WHERE \"ErrorContent\" LIKE 'Warning #589112126:%'"));
        }

        [Fact]
        public void A2_AnAliasGivesItsPageAnUnknownOneNotAndMembersOnlyTheLogin()
        {
            var page = _programs.Get(ProgramsFixture.SiteUrl + "/about-us/our-team/");
            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            var html = _programs.Text(page);
            Assert.Matches(new Regex("<title>\\s*Our team - " + SiteName + "\\s*</title>"), html);
            Assert.Contains("<meta property=\"og:title\" content=\"Our team\" />", html);
            Assert.Contains("<meta property=\"og:url\" content=\"http://127.0.0.1:8080/about-us/our-team/\" />", html);
            Assert.Contains("<meta property=\"og:description\" content=\"The people behind the demo shop.\" />", html);
            Assert.Contains("<meta name=\"description\" content=\"The people behind the demo shop.\" />", html);
            Assert.Contains("<script type=\"application/ld+json\">", html);
            Assert.Contains("<p>Three people run the demo shop.</p>", html);

            // No page and no redirect: the request goes on to ASP.NET, whose 404 the start-up's error
            // handling sends through /server-error-handler/ to the custom error page.
            var unknown = _programs.Get(ProgramsFixture.SiteUrl + "/no-such-page/");
            Assert.Equal(HttpStatusCode.Found, unknown.StatusCode);
            Assert.Equal("/server-error-handler/", unknown.Headers.Location.OriginalString);
            var handled = _programs.Get(ProgramsFixture.SiteUrl + "/server-error-handler/");
            Assert.Equal(HttpStatusCode.Found, handled.StatusCode);
            Assert.Equal("/server-error/", handled.Headers.Location.OriginalString);

            var membersOnly = _programs.Get(ProgramsFixture.SiteUrl + "/members/");
            Assert.Equal(HttpStatusCode.Found, membersOnly.StatusCode);
            Assert.Equal("/login/", membersOnly.Headers.Location.OriginalString);
        }

        [Fact]
        public void A3_TheBareDomainIsSentToItsWwwHost()
        {
            var response = _programs.Get(ProgramsFixture.SiteUrl + "/About-Us/?Page=2", "shop.example");

            Assert.Equal(HttpStatusCode.MovedPermanently, response.StatusCode);
            Assert.Equal("http://www.shop.example/about-us/?page=2", response.Headers.Location.OriginalString);
        }

        [Fact]
        public void A4_AKeyedSiteIsRefusedByTheLicenceCheck()
        {
            // A key row for the host the site is reached at; the key is random bytes, not a key.
            var key = Convert.ToBase64String(Enumerable.Range(0, 64).Select(i => (byte)(i * 37 + 11)).ToArray());
            _programs.Execute("INSERT INTO \"SiteKey\" (\"SiteId\", \"Url\", \"SiteKey\") VALUES (1, '127.0.0.1', @p0)", key);
            try
            {
                // The key lookup is cached and kept for the application's life: a new start sees the row.
                _programs.Restart("site", () => _programs.Text(_programs.Get(ProgramsFixture.SiteUrl + "/")) == "Belvirio Error: 1589 - Site key error.");

                var response = _programs.Get(ProgramsFixture.SiteUrl + "/about-us/");
                Assert.Equal("Belvirio Error: 1589 - Site key error.", _programs.Text(response));
            }
            finally
            {
                _programs.Execute("DELETE FROM \"SiteKey\"");
                _programs.Restart("site", () => _programs.Get(ProgramsFixture.SiteUrl + "/").StatusCode == HttpStatusCode.OK);
            }
        }

        [Fact]
        public void A5_AnErrorIsShownInDebugModeAndOtherwiseMailedToSupport()
        {
            // A sitemap id that is not a number fails the request.
            const string failing = ProgramsFixture.SiteUrl + "/sitemap.xml?id=x";
            // The error handler takes the last error from application state: one left by another test goes first.
            _programs.Get(ProgramsFixture.SiteUrl + "/server-error-handler/");
            _programs.Execute("DELETE FROM \"Emailing\"");

            var response = _programs.Get(failing);
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Equal("/server-error-handler/", response.Headers.Location.OriginalString);
            var handled = _programs.Get(ProgramsFixture.SiteUrl + "/server-error-handler/");
            Assert.Equal(HttpStatusCode.Found, handled.StatusCode);
            Assert.Equal("/server-error/", handled.Headers.Location.OriginalString);
            Assert.Equal(1L, _programs.Scalar("SELECT count(*) FROM \"Emailing\" WHERE \"EmailToAddress\" = 'support@shop.example' AND \"Subject\" = 'BelvirioCms Error' AND \"Content\" LIKE '%/sitemap.xml?id=x%'"));

            using (_programs.Setting("site", "DebugMode", "true"))
            {
                ProgramsFixture.WaitFor(() => _programs.Text(_programs.Get(failing)).StartsWith("Input string was not in a correct format."));
            }
            ProgramsFixture.WaitFor(() => _programs.Get(failing).StatusCode == HttpStatusCode.Found);
        }

        [Fact]
        public void A6_ACachedCallIsAnsweredFromTheCacheUntilAClear()
        {
            // The site row (site name in the page title) is cached for 300 seconds.
            Assert.Contains(SiteName, Title("/about-us/"));
            _programs.Execute("UPDATE \"Site\" SET \"SiteName\" = 'Renamed shop' WHERE \"Id\" = 1");
            try
            {
                Assert.Contains(SiteName, Title("/about-us/"));

                // Starting a subscription payment looks up its member, a call marked to clear the cache.
                _programs.Get(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=StripeSubscription&SendToMerchant=1&data=none");

                Assert.Contains("Renamed shop", Title("/about-us/"));
            }
            finally
            {
                _programs.Execute("UPDATE \"Site\" SET \"SiteName\" = @p0 WHERE \"Id\" = 1", SiteName);
                _programs.Get(ProgramsFixture.SiteUrl + "/PaymentMerchant.ashx?merchantName=StripeSubscription&SendToMerchant=1&data=none");
            }
        }

        [Fact]
        public void A7_AWarningAndAnErrorLandInTheErrorLog()
        {
            _programs.Execute("DELETE FROM \"ErrorLog\"");

            // The website: a member cookie that cannot be read is a warning.
            _programs.Get(ProgramsFixture.SiteUrl + "/members/", cookie: "belvirioUserId=not-a-member");
            // The CMS: a request that fails is an error (the CMS tells its users apart by their session).
            _programs.Get(ProgramsFixture.CmsUrl + "/no-such-page.aspx", cookie: "ASP.NET_SessionId=" + Guid.NewGuid().ToString("N"));

            Assert.Equal(1L, _programs.Scalar("SELECT count(*) FROM \"ErrorLog\" WHERE \"ErrorContent\" LIKE 'Warning #916232629:%' AND \"LoggedInUser\" = @p0", "Website: " + SiteName));
            Assert.Equal(1L, _programs.Scalar("SELECT count(*) FROM \"ErrorLog\" WHERE \"ErrorContent\" LIKE '%CMS error<br/>%/no-such-page.aspx%'"));
        }

        private string Title(string path)
        {
            var html = _programs.Text(_programs.Get(ProgramsFixture.SiteUrl + path));
            return Regex.Match(html, "<title>\\s*(.*?)\\s*</title>", RegexOptions.Singleline).Groups[1].Value;
        }
    }
}
