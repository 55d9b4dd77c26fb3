/*
 * Runs the AmazonJobs calls for the one site that the Shop fixture builds, and checks the XML
 * feeds, processing reports and text data that the MWS mock sends back. xUnit builds Shop once for
 * the class, so its rows, its Jobs and its Sent list carry over from test to test. H2 reads the
 * quantities that H1 sent. H4 reads the fulfilment feed that H3 adds to Sent. H5 expects the price
 * and quantity that H2 wrote. For these reasons JobOrder runs the tests by name. Sku, Items,
 * Errors and Of turn a run into SKUs, message bodies, report errors and feeds of one type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using _BelvirioCore.Classes;
using _BelvirioData;
using Marketplace;
using MarketplaceWebService.Mocks;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace Belvirio.Tests
{
    // Jobs H1-H6 through the example program's Amazon calls (examples/Marketplace) on a shop put in here, against
    // the MWS stand-in. The worker runs each kind of work at most once per 120 s, so a chain takes minutes: the tests
    // wait for it, and run in job order, since H2, H4 and H5 work on what H1 and H3 sent.
    [Collection("Database")]
    [TestCaseOrderer("Belvirio.Tests.JobOrder", "Belvirio.Tests")]
    public class AmazonTests : IClassFixture<AmazonTests.Shop>
    {
        /// <summary>
        /// The same Shop instance is handed to every test in the class, so changes one test makes
        /// to the database or to Sent are what later tests see.
        /// </summary>
        private readonly Shop _shop;

        public AmazonTests(Shop shop)
        {
            _shop = shop;
            // A test run beside these can start System.Web while they wait, so the test's configuration is put back before each.
            Website.KeepTestConfiguration();
        }

        // A site with its Amazon account; a water bottle, a shoe in sizes 8 and 9 (its row without a size is the
        // variations' parent) and, the harmless mistake, gloves without a barcode.
        public class Shop
        {
            /// <summary>
            /// The database, the test configuration and the CMS data path are set up before the
            /// first dataDataContext is created. CmsData.Setup registers the dataDataContext
            /// factory on the CMS container.
            /// </summary>
            public Shop()
            {
                Database.Setup();
                Website.KeepTestConfiguration();
                CmsData.Setup();
                var db = new dataDataContext();
                SiteId = Insert(db, "INSERT INTO \"Site\" (\"SiteName\", \"SiteUrl\", \"Currency\", \"BarcodeType\", \"AmazonMerchantId\", \"AmazonMwsAccessKeyId\", \"AmazonMwsSecretKey\", \"AmazonMarketPlaceId\", \"AmazonMarketPlaceUrl\") VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8})",
                    "Hill shop", "http://hill.example", "GBP", "EAN", "HILLMERCHANT", "HILLKEY", "hill-secret", "HILLMARKET", "https://mws.example");
                var maker = Insert(db, "INSERT INTO \"StockManufacturers\" (\"ManufacturerName\") VALUES ({0})", "Hillside");
                // Weight and dimensions come back in the detail feed. For the shoe, a weight of
                // 600 is written as ShippingWeight 0.6, and a depth of 30 as the ItemDimensions
                // Length 30.
                var bottle = Insert(db, "INSERT INTO \"Stock\" (\"StockNo\", \"Title\", \"ManufacturerId\", \"Weight\", \"DimensionsWidth\", \"DimensionsHeight\", \"DimensionsDepth\") VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6})",
                    "WB-100", "Steel water bottle", maker, 350L, 8.0, 25.0, 8.0);
                var shoe = Insert(db, "INSERT INTO \"Stock\" (\"StockNo\", \"Title\", \"ManufacturerId\", \"Weight\", \"DimensionsWidth\", \"DimensionsHeight\", \"DimensionsDepth\") VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6})",
                    "TR-200", "Trail shoe", maker, 600L, 12.0, 11.0, 30.0);
                // The gloves get no weight or dimensions here, and Size gives them a null barcode.
                var gloves = Insert(db, "INSERT INTO \"Stock\" (\"StockNo\", \"Title\", \"ManufacturerId\") VALUES ({0}, {1}, {2})", "GL-300", "Cycling gloves", maker);
                // The colour id returned here is the -C part of every shoe SKU. Rows without a
                // colour use 0 there.
                Blue = Insert(db, "INSERT INTO \"StockColours\" (\"StockId\", \"ColourName\") VALUES ({0}, {1})", shoe, "Blue");
                Bottle = Size(db, bottle, null, null, "5000000000017", 20, 12.5, "Keeps drinks cold", "3001", "wb-100.jpg");
                // This shoe row has a null size and a quantity of 0. H1 checks that it is sent as
                // the variation parent. Its two comma-separated images become a Main and a PT1
                // image.
                Shoe = Size(db, shoe, Blue, null, "5000000000024", 0, 79.99, "Grippy trail running shoe", "3002", "tr-200.jpg,tr-200-side.jpg");
                // Sizes 8 and 9 have no images of their own, so the image feed only carries the
                // parent's pictures for the shoe.
                Shoe8 = Size(db, shoe, Blue, "8", "5000000000031", 4, 79.99, "Grippy trail running shoe", "3002", null);
                Shoe9 = Size(db, shoe, Blue, "9", "5000000000048", 6, 79.99, "Grippy trail running shoe", "3002", null);
                // The null barcode keeps the gloves out of both product feeds. They still appear
                // in the inventory, price and image feeds, where their SKU is reported as unknown.
                Gloves = Size(db, gloves, null, null, null, 9, 15.0, "Padded gloves", "3003", "gl-300.jpg");

                // Built only after all rows exist. Each job call then reads the site's current
                // rows, which lets H2's update show up in its feeds.
                Jobs = new AmazonJobs(SiteId);
            }

            public long SiteId { get; }
            public long Blue { get; }
            public long Bottle { get; }
            public long Shoe { get; }
            public long Shoe8 { get; }
            public long Shoe9 { get; }
            public long Gloves { get; }
            public AmazonJobs Jobs { get; }
            /// <summary>
            /// H3 adds its fulfilment feed here, and H4 takes it back out with Single.
            /// </summary>
            public List<MarketplaceWebServiceServer.Feed> Sent { get; } = new List<MarketplaceWebServiceServer.Feed>();

            /// <summary>
            /// Adds one StockSizes row and its Active Amazon portal row. It returns the size id,
            /// which the tests use both to identify the item and as the -S part of its SKU.
            /// </summary>
            private static long Size(dataDataContext db, long stockId, long? colourId, string size, string barcode, int qty, double cost, string description, string categories, string images)
            {
                var sizeId = Insert(db, "INSERT INTO \"StockSizes\" (\"StockId\", \"ColourId\", \"Size\", \"BarCode\") VALUES ({0}, {1}, {2}, {3})", stockId, colourId, size, barcode);
                Insert(db, "INSERT INTO \"StockPortalItems\" (\"Type\", \"SizeId\", \"Qty\", \"Cost\", \"Status\", \"Description\", \"Categories\", \"ImageUrls\") VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7})",
                    "Amazon", sizeId, qty, cost, "Active", description, categories, images);
                return sizeId;
            }

            /// <summary>
            /// Adds an order with StatusId 3 and one OrderItems row per (Code, Qty) pair, with the
            /// Amazon item code as ForeignOrderItemId. H3 reads these orders back through
            /// DispatchedOrders.
            /// </summary>
            internal static void Order(dataDataContext db, string amazonOrderId, string carrier, string tracking, params (string Code, int Qty)[] items)
            {
                var orderId = Insert(db, "INSERT INTO \"Orders\" (\"StatusId\", \"ForeignOrderId\", \"DeliveryType\", \"DeliveryTrackingCode\", \"DeliveryOrganisation\", \"DateUpdated\") VALUES (3, {0}, {1}, {2}, {3}, {4})",
                    amazonOrderId, "Standard", tracking, carrier, DateTime.Now);
                foreach (var item in items)
                {
                    // Placeholder {1} is used twice, so QtyShipped always equals the ordered
                    // quantity.
                    db.ExecuteCommand("INSERT INTO \"OrderItems\" (\"OrderId\", \"Qty\", \"QtyShipped\", \"OrderOrigin\", \"ForeignOrderItemId\") VALUES ({0}, {1}, {1}, {2}, {3})", orderId, item.Qty, "Amazon", item.Code);
                }
            }

            /// <summary>
            /// Runs an INSERT and returns the new row's Id through PostgreSQL's RETURNING. Non-null
            /// values are renumbered into a new argument list, and nulls are written into the SQL
            /// as NULL. For example, values ("a", null, "b") for {0}, {1}, {2} become {0}, NULL,
            /// {1}, with arguments ["a", "b"].
            /// </summary>
            private static long Insert(dataDataContext db, string sql, params object[] values)
            {
                // A null has no type to be sent as, so it goes into the text.
                var sent = new List<object>();
                sql = Regex.Replace(sql, @"\{(\d+)\}", m =>
                {
                    // The number in the placeholder indexes the caller's original values, not the
                    // renumbered list.
                    var value = values[int.Parse(m.Groups[1].Value)];
                    if (value == null)
                    {
                        return "NULL";
                    }
                    sent.Add(value);
                    // The new number is the value's position in sent, so the ExecuteQuery
                    // arguments line up after nulls are dropped. A placeholder repeated with a
                    // non-null value adds that value once per use.
                    return "{" + (sent.Count - 1) + "}";
                });
                // Single throws unless exactly one id comes back.
                return db.ExecuteQuery<long>(sql + " RETURNING \"Id\"", sent.ToArray()).Single();
            }
        }

        private string Sku(long sizeId, long colourId = 0)
        {
            // Any size that is neither the bottle nor the gloves is taken to be a shoe. The bottle
            // gives "WB-100-C0-S" plus its id. Size 8 gives "TR-200-C" plus Blue's id, then "-S"
            // plus Shoe8's id.
            var stockNo = sizeId == _shop.Bottle ? "WB-100" : sizeId == _shop.Gloves ? "GL-300" : "TR-200";
            return stockNo + "-C" + colourId + "-S" + sizeId;
        }

        private static XElement[] Items(MarketplaceWebServiceServer.Feed feed)
        {
            // Takes the last child element of each Message, which every test here reads as that
            // message's body: the product, inventory, price, image, relationship or fulfilment
            // element.
            return XDocument.Load(new MemoryStream(feed.Content)).Root.Elements("Message").Select(m => m.Elements().Last()).ToArray();
        }

        private static string[] Errors(MarketplaceWebServiceServer.Feed feed)
        {
            // Returns the description of every Result in the feed's processing report. The array
            // is empty when the report has no Result elements.
            return XDocument.Parse(feed.ProcessingReport).Descendants("Result").Select(r => (string)r.Element("ResultDescription")).ToArray();
        }

        private static MarketplaceWebServiceServer.Feed[] Of(AmazonRun run, AmazonFeedType type)
        {
            // Matches on the enum member's name, so a feed's FeedType string has to equal that
            // name exactly.
            return run.Feeds.Where(f => f.FeedType == type.ToString()).ToArray();
        }

        [Fact]
        public void H1_ProductFeedStartsTheChainOfInventoryPriceAndImageFeeds()
        {
            var run = _shop.Jobs.PostProducts(_shop.Jobs.Products());

            Assert.Equal("OK", run.Answer);
            // The basic pass, then the details; the gloves have no barcode, so neither sends them.
            var products = Of(run, AmazonFeedType._POST_PRODUCT_DATA_);
            // One product feed holds the basic data and the other holds the details. The gloves
            // are in neither.
            Assert.Equal(2, products.Length);
            var skus = new[] { Sku(_shop.Bottle), Sku(_shop.Shoe, _shop.Blue), Sku(_shop.Shoe8, _shop.Blue), Sku(_shop.Shoe9, _shop.Blue) };
            // SKU order follows the rows: bottle, shoe parent, size 8, size 9.
            Assert.All(products, f => Assert.Equal(skus, Items(f).Select(p => (string)p.Element("SKU"))));
            Assert.All(products, f => Assert.Empty(Errors(f)));
            var basic = Items(products[0]);
            // The basic message holds exactly these three elements, in this order.
            Assert.Equal(new[] { "SKU", "StandardProductID", "Condition" }, basic[0].Elements().Select(e => e.Name.LocalName));
            // basic[2] is size 8, and its barcode is sent as the StandardProductID value.
            Assert.Equal("5000000000031", (string)basic[2].Element("StandardProductID").Element("Value"));
            var shoe8 = Items(products[1])[2];
            Assert.Equal("Trail shoe", (string)shoe8.Element("DescriptionData").Element("Title"));
            Assert.Equal("Grippy trail running shoe", (string)shoe8.Element("DescriptionData").Element("Description"));
            Assert.Equal("Hillside", (string)shoe8.Element("DescriptionData").Element("Brand"));
            Assert.Equal("30", (string)shoe8.Element("DescriptionData").Element("ItemDimensions").Element("Length"));
            Assert.Equal("0.6", (string)shoe8.Element("DescriptionData").Element("ShippingWeight"));
            Assert.Equal("3002", (string)shoe8.Element("DescriptionData").Element("RecommendedBrowseNode"));
            // Size 8 is read under Sports. The child carries its colour and size.
            var variation = shoe8.Element("ProductData").Element("Sports").Element("VariationData");
            Assert.Equal(new[] { "child", "Blue", "8" }, new[] { (string)variation.Element("Parentage"), (string)variation.Element("Color"), (string)variation.Element("Size") });
            // Item 1 is the shoe parent. Its variation theme is Size because the shoe's sizes are
            // what differ.
            Assert.Equal("Size", (string)Items(products[1])[1].Element("ProductData").Element("Sports").Element("VariationData").Element("VariationTheme"));

            // The details' status starts inventory, then price, then images, once each; the gloves are not Amazon's,
            // so the stand-in reports their messages.
            var inventory = Of(run, AmazonFeedType._POST_INVENTORY_AVAILABILITY_DATA_).Single();
            var price = Of(run, AmazonFeedType._POST_PRODUCT_PRICING_DATA_).Single();
            var image = Of(run, AmazonFeedType._POST_PRODUCT_IMAGE_DATA_).Single();
            // Feed order in the run: product details, then inventory, then price, then images.
            Assert.True(run.Feeds.IndexOf(products[1]) < run.Feeds.IndexOf(inventory) && run.Feeds.IndexOf(inventory) < run.Feeds.IndexOf(price) && run.Feeds.IndexOf(price) < run.Feeds.IndexOf(image));
            // Quantities in row order: bottle 20, parent 0, size 8 4, size 9 6, gloves 9. The
            // parent and the gloves are included here even though they are not in the product
            // feeds.
            Assert.Equal(new[] { "20", "0", "4", "6", "9" }, Items(inventory).Select(i => (string)i.Element("Quantity")));
            // Costs are written without trailing zeros, so 15.0 becomes "15".
            Assert.Equal(new[] { "12.5", "79.99", "79.99", "79.99", "15" }, Items(price).Select(p => (string)p.Element("StandardPrice")));
            Assert.Equal("GBP", (string)Items(price)[0].Element("StandardPrice").Attribute("currency"));
            Assert.Equal(new[] { "http://hill.example/assets/wb-100.jpg", "http://hill.example/assets/tr-200.jpg", "http://hill.example/assets/tr-200-side.jpg", "http://hill.example/assets/gl-300.jpg" },
                Items(image).Select(i => (string)i.Element("ImageLocation")));
            // The first image of a SKU is Main and the next is PT1. The shoe's second picture gets
            // PT1 under the same parent SKU.
            Assert.Equal(new[] { "Main", "Main", "PT1", "Main" }, Items(image).Select(i => (string)i.Element("ImageType")));
            // Each of the three feeds reports only the gloves, once, as an unknown SKU.
            Assert.All(new[] { inventory, price, image }, f => Assert.Equal(new[] { "The SKU " + Sku(_shop.Gloves) + " does not match any SKU in the merchant's catalog." }, Errors(f)));

            // After the details, the sizes become the variations of the shoe.
            var relationship = Items(Of(run, AmazonFeedType._POST_PRODUCT_RELATIONSHIP_DATA_).Single()).Single();
            // One relationship message: the parent shoe with sizes 8 and 9 as its relations, and
            // no errors.
            Assert.Equal(Sku(_shop.Shoe, _shop.Blue), (string)relationship.Element("ParentSKU"));
            Assert.Equal(new[] { Sku(_shop.Shoe8, _shop.Blue), Sku(_shop.Shoe9, _shop.Blue) }, relationship.Elements("Relation").Select(r => (string)r.Element("SKU")));
            Assert.Empty(Errors(Of(run, AmazonFeedType._POST_PRODUCT_RELATIONSHIP_DATA_).Single()));
        }

        [Fact]
        public void H2_InventoryPriceImageAndRelationshipFeedsOnTheirOwn()
        {
            var db = new dataDataContext();
            // Changes size 8 to quantity 3 and cost 74.5. The assertions below then show that the
            // feeds read the rows as they are now. H5 later expects these same values.
            db.ExecuteCommand("UPDATE \"StockPortalItems\" SET \"Qty\" = {0}, \"Cost\" = {1} WHERE \"SizeId\" = {2}", 3, 74.5, _shop.Shoe8);

            // PostFeeds sends inventory, price, image and relationship feeds without a product
            // feed first.
            var run = _shop.Jobs.PostFeeds(_shop.Jobs.Products());

            Assert.Equal("OK", run.Answer);
            var inventory = Of(run, AmazonFeedType._POST_INVENTORY_AVAILABILITY_DATA_).First();
            // Only size 8 differs from H1: 3 instead of 4.
            Assert.Equal(new[] { "20", "0", "3", "6", "9" }, Items(inventory).Select(i => (string)i.Element("Quantity")));
            var price = Of(run, AmazonFeedType._POST_PRODUCT_PRICING_DATA_).First();
            Assert.Equal(new[] { "12.5", "79.99", "74.5", "79.99", "15" }, Items(price).Select(p => (string)p.Element("StandardPrice")));
            var image = Of(run, AmazonFeedType._POST_PRODUCT_IMAGE_DATA_).First();
            // The shoe's SKU appears twice because it has two images.
            Assert.Equal(new[] { Sku(_shop.Bottle), Sku(_shop.Shoe, _shop.Blue), Sku(_shop.Shoe, _shop.Blue), Sku(_shop.Gloves) }, Items(image).Select(i => (string)i.Element("SKU")));
            Assert.All(new[] { inventory, price, image }, f => Assert.Equal(new[] { "The SKU " + Sku(_shop.Gloves) + " does not match any SKU in the merchant's catalog." }, Errors(f)));
            var relationship = Of(run, AmazonFeedType._POST_PRODUCT_RELATIONSHIP_DATA_).First();
            Assert.Equal(new[] { Sku(_shop.Shoe8, _shop.Blue), Sku(_shop.Shoe9, _shop.Blue) }, Items(relationship).Single().Elements("Relation").Select(r => (string)r.Element("SKU")));
            Assert.Empty(Errors(relationship));
        }

        [Fact]
        public void H3_OrderFulfilmentFeed()
        {
            // Dispatched Amazon orders; the third has no Amazon order id.
            var db = new dataDataContext();
            // Two orders have Amazon ids. The first has two items and the second has one. The
            // carriers are written the way the shop stores them.
            Shop.Order(db, "202-1000001-1000001", "RoyalMail", "RM100000001GB", ("11111111111111", 2), ("11111111111112", 1));
            Shop.Order(db, "202-1000002-1000002", "DPD", "DPD20000002", ("22222222222221", 1));
            Shop.Order(db, null, "RoyalMail", "RM100000003GB", ("33333333333331", 1));
            // DispatchedOrders returns the orders just added, in the order the feed sends them.
            var orders = _shop.Jobs.DispatchedOrders();

            // More than 15 orders at once are refused before anything is sent.
            Assert.StartsWith("System.ArgumentException: Can't submit more than 15 items at once", _shop.Jobs.FulfillOrders(Enumerable.Repeat(orders[0], 16).ToList()).Answer);
            // The refused 16-order call sends no feed, so this is the only fulfilment feed.
            var run = _shop.Jobs.FulfillOrders(orders);

            Assert.Equal("OK", run.Answer);
            var feed = Of(run, AmazonFeedType._POST_ORDER_FULFILLMENT_DATA_).Single();
            var sent = Items(feed);
            // The third order carries no AmazonOrderID element, and the cast gives null for it.
            Assert.Equal(new[] { "202-1000001-1000001", "202-1000002-1000002", null }, sent.Select(o => (string)o.Element("AmazonOrderID")));
            // The stored carrier "RoyalMail" is sent as "Royal Mail". "DPD" is sent unchanged.
            Assert.Equal(new[] { "Royal Mail", "DPD", "Royal Mail" }, sent.Select(o => (string)o.Element("FulfillmentData").Element("CarrierCode")));
            Assert.Equal("RM100000001GB", (string)sent[0].Element("FulfillmentData").Element("ShipperTrackingNumber"));
            // Each item is sent with its Amazon item code and the ordered quantity.
            Assert.Equal(new[] { "11111111111111:2", "11111111111112:1" }, sent[0].Elements("Item").Select(i => (string)i.Element("AmazonOrderItemCode") + ":" + (string)i.Element("Quantity")));
            // The order without Amazon's order id is the stand-in's one error.
            Assert.Equal(new[] { "A value is required for the AmazonOrderID field." }, Errors(feed));
            // Kept for H4, which queries this submission's status.
            _shop.Sent.Add(feed);
        }

        [Fact]
        public void H4_FeedStatus()
        {
            var feed = _shop.Sent.Single();
            // The jobs' last fulfilment feed id is the submission H3 made.
            Assert.Equal(feed.FeedSubmissionId, _shop.Jobs.LastFulfilmentFeedId());

            var run = _shop.Jobs.FeedStatus(feed.FeedSubmissionId);

            Assert.Equal("OK", run.Answer);
            var report = XDocument.Parse(run.Data).Descendants("ProcessingReport").Single();
            Assert.Equal(feed.FeedSubmissionId, (string)report.Element("DocumentTransactionID"));
            // These counts follow H3: three orders processed, two accepted, one refused for its
            // missing order id.
            Assert.Equal(new[] { "3", "2", "1" }, new[] { "MessagesProcessed", "MessagesSuccessful", "MessagesWithError" }.Select(n => (string)report.Element("ProcessingSummary").Element(n)));
            Assert.Equal("A value is required for the AmazonOrderID field.", (string)report.Element("Result").Element("ResultDescription"));
        }

        [Fact]
        public void H5_ReportRequestedAndFetched()
        {
            var run = _shop.Jobs.RequestReport(AmazonReportType._GET_MERCHANT_LISTINGS_DATA_);

            Assert.Equal("OK", run.Answer);
            // What Amazon lists of the shop: the sizes with their last quantity and price; not the gloves.
            var expected = new[] { Sku(_shop.Bottle) + "\t20\t12.5", Sku(_shop.Shoe, _shop.Blue) + "\t0\t79.99", Sku(_shop.Shoe8, _shop.Blue) + "\t3\t74.5", Sku(_shop.Shoe9, _shop.Blue) + "\t6\t79.99" };
            // Data is a header and one tab-separated line per listed SKU, each ending in a
            // newline. The lines are compared in sorted order. Size 8 shows H2's 3 and 74.5.
            Assert.Equal(new[] { "seller-sku\tquantity\tprice" }.Concat(expected.OrderBy(l => l)), run.Data.TrimEnd('\n').Split('\n'));
        }

        [Fact]
        public void H6_CategoryLookup()
        {
            var db = new dataDataContext();
            // Each tuple is (CategoryId, Type, ParentId, level). Category 9301 is an EBAY row
            // placed under 9100, so it tests that Categories filters by type as well as by parent.
            foreach (var category in new[] { (9100L, "Amazon", 0L, 1), (9200L, "Amazon", 0L, 1), (9101L, "Amazon", 9100L, 2), (9102L, "Amazon", 9100L, 2), (9300L, "EBAY", 0L, 1), (9301L, "EBAY", 9100L, 2) })
            {
                db.ExecuteCommand("INSERT INTO \"StockPortalCategory\" (\"CategoryId\", \"Type\", \"ParentId\", \"CategoryName\", \"CategoryLevel\") VALUES ({0}, {1}, {2}, {3}, {4})",
                    category.Item1, category.Item2, category.Item3, "Category " + category.Item1, category.Item4);
            }

            // Amazon's own tree: its two top categories, and the two below the first; not eBay's.
            var top = _shop.Jobs.Categories(0);
            // Only the two Amazon rows with parent 0 are returned. The EBAY top category 9300 is
            // left out.
            Assert.Equal(2, top.Count);
            Assert.All(top, c => Assert.Equal(1, c.CategoryLevel));
            var below = _shop.Jobs.Categories(9100);
            // Returns 9101 and 9102, but not the EBAY row 9301 that shares the parent.
            Assert.Equal(2, below.Count);
            Assert.All(below, c => Assert.Equal(new long?(9100), c.ParentId));
            // A category with no children gives an empty list.
            Assert.Empty(_shop.Jobs.Categories(9101));
        }
    }

    // Runs a class's tests in the order of their names.
    public class JobOrder : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            // Names are compared ordinally, so H1 to H6 run in number order. A name such as H10
            // would sort before H2.
            return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }
}
