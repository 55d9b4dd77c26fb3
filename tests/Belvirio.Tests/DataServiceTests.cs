/*
 * Tests the website's data path end to end. Rows are written straight into PostgreSQL through
 * dataDataContext, then read or written through Helper.Data, whose calls go over WCF to the
 * data-service process started by the Database collection fixture. Website.Setup runs before each
 * test.
 */
using System;
using System.Linq;
using _BelvirioCore.Classes;
using _BelvirioData;
using Xunit;

namespace Belvirio.Tests
{
    // The website's data comes through Helper.Data, the proxies and WCF, from the data-service
    // stand-in, which answers from PostgreSQL.
    [Collection("Database")]
    public class DataServiceTests
    {
        public DataServiceTests()
        {
            Website.Setup();
        }

        [Fact]
        public void HelperDataReturnsTheRowsPutIn()
        {
            var db = new dataDataContext();
            var siteId = Website.SiteId;
            // Deleting first lets the insert reuse the fixed Website.SiteId on every run without a
            // key clash.
            db.ExecuteCommand("DELETE FROM \"Site\" WHERE \"Id\" = {0}", siteId);
            db.ExecuteCommand("INSERT INTO \"Site\" (\"Id\", \"SiteName\", \"TaxAmount\", \"StockTreeId\") VALUES ({0}, 'Data service site', 17.5, 42)", siteId);
            var parentId = db.ExecuteQuery<long>("INSERT INTO \"Tree\" (\"Title\") VALUES ('Home') RETURNING \"Id\"").Single();
            foreach (var title in new[] { "First", "Second" })
            {
                // Each child's Ordinal is the length of its title, 5 for First and 6 for Second,
                // which is the order the navigation is expected in. Each child also gets a page, a
                // published revision and an alias from its lower-cased title.
                var treeId = db.ExecuteQuery<long>("INSERT INTO \"Tree\" (\"ParentId\", \"Title\", \"Ordinal\") VALUES ({0}, {1}, {2}) RETURNING \"Id\"", parentId, title, title.Length).Single();
                var pageId = db.ExecuteQuery<long>("INSERT INTO \"Pages\" (\"TreeId\") VALUES ({0}) RETURNING \"Id\"", treeId).Single();
                db.ExecuteCommand("INSERT INTO \"Revisions\" (\"PageId\", \"IsPublished\") VALUES ({0}, true)", pageId);
                db.ExecuteCommand("INSERT INTO \"UrlAlias\" (\"SiteId\", \"TreeId\", \"AliasUrl\") VALUES ({0}, {1}, {2})", siteId, treeId, "/" + title.ToLower());
            }

            var site = Helper.Data.belvirio_Site_Select_ById();
            var navigation = Helper.Data.belvirio_Navigation_SelectByParent(parentId);

            Assert.Equal("Data service site", site.SiteName);
            // The value is written as TaxAmount and read back as VatAmount, so this checks the
            // mapping between the two names.
            Assert.Equal(17.5, site.VatAmount);
            Assert.Equal(42L, site.StockTreeId);
            Assert.Equal(new[] { "First:/first", "Second:/second" }, navigation.Select(n => n.Title + ":" + n.AliasUrl).ToArray());
        }

        [Fact]
        public void OperationStandingForAnotherProcedureWritesItsRows()
        {
            var message = "Logged through the data service " + Guid.NewGuid();

            // The call must report true, and the row it writes is then found by its unique
            // message.
            Assert.True(Helper.Data.belvirio_ErrorLog_Insert(message, "Website: test"));

            Assert.Equal(new[] { "Website: test" }, new dataDataContext().ExecuteQuery<string>("SELECT \"LoggedInUser\" FROM \"ErrorLog\" WHERE \"ErrorContent\" = {0}", message).ToArray());
        }
    }
}
