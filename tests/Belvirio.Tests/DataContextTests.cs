/*
 * Checks that dataDataContext, made with its default constructor, reads and writes the PostgreSQL
 * test database. Raw ExecuteQuery and ExecuteCommand calls put rows in, and the context's
 * procedure wrappers read them back or return a status. The constructor runs Database.Setup, which
 * loads the schema once a run, so the tests share one database and clear the tables they count.
 */
using System;
using System.Linq;
using _BelvirioData;
using Xunit;

namespace Belvirio.Tests
{
    // The data context as the code makes it, on the SQL Server stand-in over PostgreSQL (see App.config).
    [Collection("Database")]
    public class DataContextTests
    {
        public DataContextTests()
        {
            Database.Setup();
        }

        [Fact]
        public void ProcedureReturnsTheRowsPutIn()
        {
            var db = new dataDataContext();
            var siteId = db.ExecuteQuery<long>("INSERT INTO \"Site\" (\"SiteName\", \"TeaserMaxLength\", \"AdvertsEnabled\", \"StockTreeId\", \"TaxAmount\") VALUES ({0}, {1}, true, {2}, {3}) RETURNING \"Id\"",
                "Test site", 150, 7L, 20.5).Single();

            // The row is read back through the Site_Select_ById wrapper rather than SQL text, so
            // each asserted column also checks that wrapper's mapping; Currency was never inserted
            // and must come back null.
            var site = new dataDataContext().Site_Select_ById(siteId).Single();

            Assert.Equal("Test site", site.SiteName);
            Assert.Equal(150, site.TeaserMaxLength);
            Assert.True(site.AdvertsEnabled);
            Assert.Equal(7L, site.StockTreeId);
            Assert.Equal(20.5, site.TaxAmount);
            Assert.Null(site.Currency);
        }

        [Fact]
        public void IntProcedureReturnsZeroLikeAProcedureWithoutReturn()
        {
            var db = new dataDataContext();
            // As in SendErrorLog: the e-mail's result is left unread before the next call.
            db.Emailing_Insert("Error", "content", "html", DateTime.Now, "to@example.com", "from@example.com", false, Guid.NewGuid().ToString(), null, Guid.NewGuid().ToString(), string.Empty, "from@example.com");
            // ErrorLog_DeleteAll runs while the Emailing_Insert result is still unread, and its
            // int result must still be 0, the value a procedure gives when it has no RETURN.
            Assert.Equal(0, db.ErrorLog_DeleteAll());

            Assert.Equal(0, db.ErrorLog_Insert("Something failed", "tester"));

            Assert.Equal(new[] { "Something failed" }, db.ExecuteQuery<string>("SELECT \"ErrorContent\" FROM \"ErrorLog\"").ToArray());
        }

        [Fact]
        public void CmsMaxUserIdQueryRunsOnPostgreSql()
        {
            var db = new dataDataContext();
            // UsersToUserType is emptied first so the query counts only the three links made here.
            db.ExecuteCommand("DELETE FROM \"UsersToUserType\"");
            // The three users get ascending Ids, and each is linked to user type 1. The top two by
            // Id are ids[0] and ids[1], so the maximum the query must give is ids[1].
            var ids = Enumerable.Range(0, 3).Select(i => db.ExecuteQuery<long>("INSERT INTO \"Users\" (\"Username\") VALUES ({0}) RETURNING \"Id\"", "user" + i).Single()).ToArray();
            foreach (var id in ids)
            {
                db.ExecuteCommand("INSERT INTO \"UsersToUserType\" (\"UserId\", \"UserTypeId\") VALUES ({0}, 1)", id);
            }

            // The query is in SQL Server dialect (top, unquoted mixed-case names) and goes through
            // ExecuteQuery unchanged, so the test passes only if the context's connection runs it
            // against PostgreSQL.
            var query = "SELECT Max(t.Id) FROM (SELECT top 2 u.Id FROM Users u INNER JOIN UsersToUserType utut ON utut.UserId = u.Id WHERE utut.UserTypeId = 1 ORDER BY u.Id) t";
            Assert.Equal(ids[1], db.ExecuteQuery<long>(query).SingleOrDefault());
        }
    }
}
