/*
 * Drives the Ebay class against TradingApiServer, whose sellers, sites and categories the test
 * also reads and edits directly through its static getters. The test seeds StockPortalItems
 * through dataDataContext and lists a shirt with size variations and a plain mug. It then walks
 * through revise, end, relist, order completion, the category refresh into StockPortalCategory,
 * and listing under a second token. Database.Setup and CmsData.Setup run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using _BelvirioCore.Classes;
using _BelvirioData;
using eBay.Service;
using eBay.Service.Core.Soap;
using Xunit;

namespace Belvirio.Tests
{
    // Job H7: Ebay against the eBay SDK stand-in (TradingApiServer), listing from stock rows of the database: a shirt in
    // two sizes (one listing with a variation a size) and a mug, and a stock row whose eBay item id eBay doesn't know.
    [Collection("Database")]
    public class EbayTests
    {
        /// <summary>
        /// The server keeps this seller's listings and orders under this token, as GetSeller(Token)
        /// below shows.
        /// </summary>
        private const string Token = "belvirio-test-token";

        public EbayTests()
        {
            Database.Setup();
            CmsData.Setup();
        }

        [Fact]
        public void H7_ListReviseEndRelistSellAndLookUp()
        {
            var db = new dataDataContext();
            db.ExecuteCommand("DELETE FROM \"StockPortalItems\"");
            foreach (var stock in new[] { new { No = "TS1", Title = "T-shirt", Sizes = new[] { "S", "M" } }, new { No = "MUG1", Title = "Mug", Sizes = new[] { "One size" } } })
            {
                var stockId = db.ExecuteQuery<long>("INSERT INTO \"Stock\" (\"StockNo\", \"Title\") VALUES ({0}, {1}) RETURNING \"Id\"", stock.No, stock.Title).Single();
                foreach (var size in stock.Sizes)
                {
                    var sizeId = db.ExecuteQuery<long>("INSERT INTO \"StockSizes\" (\"StockId\", \"Size\", \"StockLevel\") VALUES ({0}, {1}, 9) RETURNING \"Id\"", stockId, size).Single();
                    // Qty is the size name's length plus 2, so S and M give 3 and One size gives
                    // 10. Cost is 12.5 for the shirt and 6.0 for the mug, and the inventory
                    // assertion reads these back.
                    db.ExecuteCommand("INSERT INTO \"StockPortalItems\" (\"SizeId\", \"Type\", \"Qty\", \"Cost\", \"Status\", \"Duration\") VALUES ({0}, 'EBAY', {1}, {2}, 'Pending', 'GTC')", sizeId, size.Length + 2, stock.No == "TS1" ? 12.5 : 6.0);
                }
            }
            // This size belongs to stock 0, which no insert here makes, and its portal row is
            // already Listed with an id the server never issued. The Pending query leaves it out,
            // and only the Listed query adds it.
            var lostSize = db.ExecuteQuery<long>("INSERT INTO \"StockSizes\" (\"StockId\", \"Size\") VALUES (0, 'L') RETURNING \"Id\"").Single();
            db.ExecuteCommand("INSERT INTO \"StockPortalItems\" (\"SizeId\", \"Type\", \"Status\", \"ForeignId\") VALUES ({0}, 'EBAY', 'Listed', '119999999999')", lostSize);

            var ebay = new Ebay { ApiServerURl = "https://api.sandbox.ebay.example/wsapi", ApiToken = Token, Site = SiteCodeType.UK, BelvirioSiteId = 1 };
            // Only the three Pending rows come back. Each TS1 row becomes a variation with SKU
            // TS1-size, while the mug is one item whose Quantity and ListingDuration come from its
            // row.
            var rows = db.StockPortalItems_SelectByStatusType("Pending", "EBAY").ToList();
            var shirt = new ItemType { SKU = "TS1", ListingDuration = "GTC", Variations = new VariationsType { Variation = new VariationTypeCollection() } };
            shirt.Variations.Variation.AddRange(rows.Where(r => r.StockNo == "TS1").Select(r => new VariationType { SKU = "TS1-" + r.SizeName, Quantity = r.PortalQty, StartPrice = new AmountType { Value = r.PortalCost } }));
            var mugRow = rows.Single(r => r.StockNo == "MUG1");
            var mug = new ItemType { SKU = "MUG1", Quantity = mugRow.PortalQty, ListingDuration = mugRow.Duration };

            var shirtId = ebay.ListFixedPricedItem(shirt);
            var mugId = ebay.ListFixedPricedItem(mug);
            // Each Pending row's ForeignId is set in memory to the item id its stock was listed
            // under, which is what EbayGetInventoryItems looks the rows up by; the Listed row
            // keeps its unknown id.
            rows.ForEach(r => r.ForeignId = r.StockNo == "TS1" ? shirtId : mugId);
            rows.AddRange(db.StockPortalItems_SelectByStatusType("Listed", "EBAY"));

            Assert.Equal("MUG1", ebay.GetEbayItemEbayId(mugId).SKU);
            Assert.Equal(shirtId, ebay.GetEbayItemSku("TS1").ItemID);
            // The shirt's sizes; the mug has no variations, and eBay doesn't know 119999999999, so neither adds any.
            Assert.Equal(new[] { shirtId + " TS1-S 3 12.5 GTC", shirtId + " TS1-M 3 12.5 GTC" }, ebay.EbayGetInventoryItems(rows).Select(v => v.EbayItemId + " " + v.ItemSku + " " + v.Qty + " " + v.Cost + " " + v.ListingDuration));

            mug.ItemID = mugId;
            mug.Quantity = 2;
            // Revise sends the mug with its ItemID and the new Quantity 2, and the read that
            // follows checks the server kept the change.
            ebay.ReviseFixedPriceItem(mug);
            Assert.Equal(2, ebay.GetEbayItemEbayId(mugId).Quantity);
            ebay.EndFixedPriceItem(mugId);
            // Once ended, the listing is no longer found by SKU and the lookup throws
            // ApiException. Relisting under the old id then gives a new item id.
            Assert.Throws<eBay.Service.Core.Sdk.ApiException>(() => ebay.GetEbayItemSku("MUG1"));
            var relistedId = ebay.ReListFixedPricedItem(new ItemType { SKU = "MUG1", Quantity = 2, ListingDuration = "GTC" }, mugId);
            Assert.Equal(relistedId, ebay.GetEbayItemSku("MUG1").ItemID);
            Assert.NotEqual(mugId, relistedId);

            // A buyer's order, as eBay would hold it; the sale is completed with tracking and feedback.
            var seller = TradingApiServer.GetSeller(Token);
            // The order goes straight into the seller's list on the server. Its line item id is
            // the shirt's item id plus -1, the same id CompleteSale is given.
            seller.Orders.Add(new OrderType { OrderID = "ORDER-1", OrderStatus = OrderStatusCodeType.Completed, CreatedTime = DateTime.Now, TransactionArray = new TransactionTypeCollection { new TransactionType { OrderLineItemID = shirtId + "-1" } } });
            Assert.Equal(new[] { "ORDER-1" }, ebay.GetOrders(OrderStatusCodeType.Completed, DateTime.Now.AddDays(-1)).Select(o => o.OrderID));
            Ebay.CompleteSale(ebay, "ORDER-1", shirtId + "-1", true, "RM123", "Royal Mail", DateTime.Now, CommentTypeCodeType.Positive, "Thank you", "buyer1");
            // After CompleteSale, the same order shows paid and shipped times, one tracking entry
            // of number and carrier, and the feedback text on its only transaction.
            var order = ebay.GetOrders(OrderStatusCodeType.Completed, DateTime.Now.AddDays(-1)).Single();
            Assert.NotNull(order.PaidTime);
            Assert.NotNull(order.ShippedTime);
            Assert.Equal("RM123 Royal Mail", order.ShipmentTrackingDetails.Select(t => t.ShipmentTrackingNumber + " " + t.ShippingCarrierUsed).Single());
            Assert.Equal("Thank you", order.TransactionArray.Single().FeedbackLeft.CommentText);

            // eBay's categories: a top-level category is its own parent.
            var categories = TradingApiServer.GetSite(SiteCodeType.UK).Categories;
            // The site's categories are cleared and refilled so that EbayCategoryUpdate sees
            // exactly these three.
            categories.Clear();
            categories.Add(new CategoryType { CategoryID = "11450", CategoryParentID = new StringCollection(new[] { "11450" }), CategoryName = "Clothes", CategoryLevel = 1 });
            categories.Add(new CategoryType { CategoryID = "15687", CategoryParentID = new StringCollection(new[] { "11450" }), CategoryName = "T-shirts", CategoryLevel = 2 });
            categories.Add(new CategoryType { CategoryID = "20625", CategoryParentID = new StringCollection(new[] { "20625" }), CategoryName = "Kitchen", CategoryLevel = 1 });
            db.ExecuteCommand("DELETE FROM \"StockPortalCategory\"");
            ebay.EbayCategoryUpdate();
            Assert.Equal(new[] { "11450 Clothes 1", "15687 T-shirts 2", "20625 Kitchen 1" }, db.ExecuteQuery<string>("SELECT \"CategoryId\" || ' ' || \"CategoryName\" || ' ' || \"CategoryLevel\" FROM \"StockPortalCategory\" WHERE \"Type\" = 'EBAY' ORDER BY 1"));
            Assert.Equal(2, Ebay.PortalEbayCategories(0).Count);
            // With 0 two categories come back, as many as there are level-1 ones. With 11450 only
            // one comes back, so Clothes, which is its own parent, is not counted among its own
            // children.
            Assert.Equal(new long?[] { 11450 }, Ebay.PortalEbayCategories(11450).Select(c => c.ParentId));

            // A second site's account lists with its own token.
            var second = new Ebay { ApiServerURl = ebay.ApiServerURl, ApiToken = "belvirio-second-token", Site = SiteCodeType.UK, BelvirioSiteId = 2 };
            // A second Ebay with another token and BelvirioSiteId 2 lists CAP1, and that seller
            // then holds only this item, so listings are kept apart by token.
            var capId = second.ListFixedPricedItem(new ItemType { SKU = "CAP1", Quantity = 1, ListingDuration = "GTC" });
            Assert.Equal(new[] { capId }, TradingApiServer.GetSeller("belvirio-second-token").Listings.Select(l => l.Item.ItemID));
        }
    }
}
