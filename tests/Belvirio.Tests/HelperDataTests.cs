/*
 * Tests Helper against a RecordingDataService, which Website.WithDataService puts in place for the
 * length of the delegate. The recorder logs each procedure call as a name and its argument array,
 * and answers calls from its Answers map. One test checks that the site lookup receives the key
 * the key lookup returned, together with the site id. The other test builds desktop and mobile
 * navigation from canned rows.
 */
using System.Linq;
using _BelvirioCore.Classes;
using _BelvirioCore.CmsDataServiceWcf;
using Xunit;

namespace Belvirio.Tests
{
    // Rules that the jobs rest on.
    [Collection("Database")]
    public class HelperDataTests
    {
        [Fact]
        public void HelperDataFillsTheSiteKeyAndSiteIdOfTheSettings()
        {
            var recorder = new RecordingDataService();
            // The answered key has 40 characters, but only its first 30 reach the site lookup, so
            // the expected value below shows where it is cut.
            recorder.Answers["belvirio_SiteKey_Select_ByUrlSiteId"] = a => new[] { new belvirio_SiteKey_Select_ByUrlSiteIdResult { SiteKey = "0123456789012345678901234567890123456789" } };
            Website.WithDataService(recorder, () => Helper.Data.belvirio_Site_Select_ById());

            var keyLookup = recorder.Calls.First(c => c.Key == "belvirio_SiteKey_Select_ByUrlSiteId");
            // The site id is the second argument of the key lookup.
            Assert.Equal(Website.SiteId, keyLookup.Value[1]);
            var call = recorder.Calls.Single(c => c.Key == "belvirio_Site_Select_ById");
            // Without a request the host is empty: the key is "host~" and the first 30 characters.
            Assert.Equal(new object[] { "~012345678901234567890123456789", Website.SiteId }, call.Value);
        }

        [Fact]
        public void NavigationIsBuiltFromTheNavigationRows()
        {
            var recorder = new RecordingDataService();
            // The canned rows depend on the parent id in the third argument. Parent 1 gives two
            // top rows, parent 10 gives one child, and any other parent gives none, so the tree
            // stops at two levels.
            recorder.Answers["belvirio_Navigation_SelectByParent"] = a =>
                (long)a[2] == 1 ? new[] { Row(10, "News & views", "/news"), Row(11, "Shop", "/shop") }
                : (long)a[2] == 10 ? new[] { Row(12, "Latest", "/news/latest") }
                : new belvirio_Navigation_SelectByParentResult[0];

            string html = null;
            string[] options = null;
            Website.WithDataService(recorder, () =>
            {
                html = Helper.NavigationHtml(1, 2, false);
                options = Helper.GenerateNavigationMobileHtml(1, 2, 0).Select(i => i.Text + "=" + i.Value).ToArray();
            });

            // The child list sits inside its parent's li with class level2, and the ampersand in
            // the title is HTML-encoded in the link text.
            Assert.Equal("<ul class=\"nav level1\"><li><a href=\"/news\">News &amp; views</a><ul class=\"nav level2\"><li><a href=\"/news/latest\">Latest</a></li></ul></li><li><a href=\"/shop\">Shop</a></li></ul>", html);
            // Mobile options keep the raw title text and mark a second-level row with a "- "
            // prefix.
            Assert.Equal(new[] { "News & views=/news", "- Latest=/news/latest", "Shop=/shop" }, options);
        }

        private static belvirio_Navigation_SelectByParentResult Row(long id, string title, string aliasUrl)
        {
            return new belvirio_Navigation_SelectByParentResult { Id = id, Title = title, AliasUrl = aliasUrl };
        }
    }
}
