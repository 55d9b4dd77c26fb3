/*
 * Seeds a site and pending eBay stock so that EbayJobs has something to list. The site row gets
 * the sample API URL and token, but an existing site is updated only where its token is null.
 * Stock is added only when no Pending EBAY portal rows exist, so a rerun leaves the data as it is.
 */
using System.Linq;
using _BelvirioCore.Classes;

namespace Marketplace
{
    /// <summary>
    /// A sample for the eBay jobs where the database has none: the site's eBay settings, and stock waiting for eBay, a
    /// shirt in two sizes and a mug.
    /// </summary>
    public static class EbaySample
    {
        public static string Put(long siteId)
        {
            var db = Helper.DataConnection;
            if (db.ExecuteQuery<long>("SELECT \"Id\" FROM \"Site\" WHERE \"Id\" = {0}", siteId).Any())
            {
                db.ExecuteCommand("UPDATE \"Site\" SET \"EbayApiServerUrl\" = {1}, \"EbayApiToken\" = {2} WHERE \"Id\" = {0} AND \"EbayApiToken\" IS NULL", siteId, "https://api.sandbox.ebay.example/wsapi", "sample-seller-token");
            }
            else
            {
                db.ExecuteCommand("INSERT INTO \"Site\" (\"Id\", \"SiteName\", \"EbayApiServerUrl\", \"EbayApiToken\") VALUES ({0}, 'Sample site', {1}, {2})", siteId, "https://api.sandbox.ebay.example/wsapi", "sample-seller-token");
            }
            if (db.StockPortalItems_SelectByStatusType("Pending", "EBAY").Any())
            {
                return "eBay stock rows are there already";
            }
            // TS1 has two sizes and MUG1 one, giving three portal rows. EbayJobs.List groups by
            // stock number, so TS1 becomes a listing with two variations and MUG1 a plain listing.
            foreach (var stock in new[] { new { No = "TS1", Title = "T-shirt", Sizes = new[] { "S", "M" }, Cost = 12.5 }, new { No = "MUG1", Title = "Mug", Sizes = new[] { "One size" }, Cost = 6.0 } })
            {
                // RETURNING hands back the new Id, and Single expects exactly one row.
                var stockId = db.ExecuteQuery<long>("INSERT INTO \"Stock\" (\"StockNo\", \"Title\") VALUES ({0}, {1}) RETURNING \"Id\"", stock.No, stock.Title).Single();
                foreach (var size in stock.Sizes)
                {
                    var sizeId = db.ExecuteQuery<long>("INSERT INTO \"StockSizes\" (\"StockId\", \"Size\", \"StockLevel\") VALUES ({0}, {1}, 8) RETURNING \"Id\"", stockId, size).Single();
                    db.ExecuteCommand("INSERT INTO \"StockPortalItems\" (\"SizeId\", \"Type\", \"Qty\", \"Cost\", \"Status\", \"Duration\") VALUES ({0}, 'EBAY', 5, {1}, 'Pending', 'GTC')", sizeId, stock.Cost);
                }
            }
            return "eBay stock rows put in";
        }
    }
}
