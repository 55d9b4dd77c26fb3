using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using _BelvirioCore;
using _BelvirioCore.Classes;
using _BelvirioData;
using MarketplaceWebService.Mocks;

namespace Marketplace
{
    /// <summary>
    /// The Amazon calls of the CMS's admin (jobs H1-H6), with the site's settings (Site_Select_ById), the stock's
    /// active Amazon rows (StockPortalItems_SelectByStatusType "Active", "Amazon") as the products and the dispatched
    /// Amazon orders (Order_SelectPortalDispatched). The work runs on the background WorkerThread, each kind at
    /// most once per 120 seconds, so a job waits for its result; it returns the feeds that the MWS stand-in
    /// received meanwhile.
    /// </summary>
    public class AmazonJobs
    {
        public static TimeSpan Timeout = TimeSpan.FromMinutes(20);

        private readonly string _barcodeType;

        public AmazonJobs(long siteId)
        {
            var site = HelperInternal.DataConnection.Site_Select_ById(siteId).Single();
            var currency = ((BelvirioCurrency)Enum.Parse(typeof(BelvirioCurrency), site.Currency)).ToAmazonCurrency();
            // The image feed puts "http://" before the settings' site, so they take the site's host.
            Settings = new AmazonSettings(site.AmazonMerchantId, site.AmazonMwsAccessKeyId, site.AmazonMwsSecretKey,
                site.AmazonMarketPlaceId, site.AmazonMarketPlaceUrl, currency, new Uri(site.SiteUrl).Authority, siteId);
            _barcodeType = site.BarcodeType;
        }

        public AmazonSettings Settings { get; }

        /// <summary>
        /// One product per stock size listed; the sizes of a stock that also lists a row without a size name
        /// are variations of that row.
        /// </summary>
        public List<EbayAmazonProduct> Products()
        {
            var rows = HelperInternal.DataConnection.StockPortalItems_SelectByStatusType("Active", "Amazon").ToList();
            var products = new List<EbayAmazonProduct>();
            foreach (var stock in rows.GroupBy(r => r.StockId))
            {
                var parent = stock.Count() > 1 ? stock.FirstOrDefault(r => string.IsNullOrEmpty(r.SizeName)) : null;
                foreach (var row in stock)
                {
                    products.Add(new EbayAmazonProduct
                    {
                        StockCode = row.StockNo,
                        StockColourId = row.ColourId,
                        StockSizeId = row.SizeId,
                        ProductTitle = row.Title,
                        ProductDescription = row.Description,
                        StandardProductId = string.IsNullOrEmpty(row.BarCode) ? null : _barcodeType + ":" + row.BarCode,
                        Width = (decimal)row.DimensionsWidth,
                        Height = (decimal)row.DimensionsHeight,
                        Length = (decimal)row.DimensionsDepth,
                        Weight = row.Weight / 1000m,
                        Manufacturer = row.ManufacturerName,
                        Brand = row.ManufacturerName,
                        Categories = row.Categories?.Split(','),
                        StockCount = row.PortalQty,
                        Price = (decimal)row.PortalCost,
                        Colour = row.ColourName,
                        Size = row.SizeName,
                        ImageLocation = row.ImageUrls,
                        PortalStatus = row.PortalStatus,
                        Relation = parent == null ? null : row == parent ? "PARENT:Size" : "Variation:" + parent.StockNo + "-" + parent.SizeId
                    });
                }
            }
            return products;
        }

        /// <summary>
        /// The dispatched orders that came from Amazon, with the Amazon order item codes shipped.
        /// </summary>
        public List<OrderToFulfill> DispatchedOrders()
        {
            return HelperInternal.DataConnection.Order_SelectPortalDispatched("Amazon").ToList().GroupBy(r => r.Id).Select(o => new OrderToFulfill
            {
                OrderId = o.First().ForeignOrderId,
                ShippingCarrierCode = Enum.TryParse(o.First().DeliveryOrganisation, out AmazonCarrierCode carrier) ? carrier : AmazonCarrierCode.Other,
                ShippingMethod = o.First().DeliveryType,
                ShippingDate = o.First().DateUpdated ?? DateTime.Now,
                ShippingTrackingNumber = o.First().DeliveryTrackingCode,
                Items = o.ToDictionary(i => i.ForeignOrderItemId, i => i.QtyShipped)
            }).ToList();
        }

        /// <summary>
        /// H1: the products, first their basic data and then all of it, whose status starts the inventory, price
        /// and image feeds and the relationships. Done when the image feed's status (or, with no images, the
        /// price feed's) has been read.
        /// </summary>
        public AmazonRun PostProducts(List<EbayAmazonProduct> products)
        {
            var done = false;
            EventHandler chainEnd = (s, e) => done |= s is AmazonFeedStatusWork status && (status.StatusType == "Image" || status.StatusType == "Complete");
            AmazonHelper.OnWorkDone += chainEnd;
            try
            {
                return Run(() => new AmazonHelper(Settings).PostProducts(products), () => done);
            }
            finally
            {
                AmazonHelper.OnWorkDone -= chainEnd;
            }
        }

        /// <summary>
        /// H2: the inventory, price, image and relationship feeds on their own. Done when the stand-in has
        /// received all four.
        /// </summary>
        public AmazonRun PostFeeds(List<EbayAmazonProduct> products)
        {
            var feedTypes = new[] { AmazonFeedType._POST_INVENTORY_AVAILABILITY_DATA_, AmazonFeedType._POST_PRODUCT_PRICING_DATA_, AmazonFeedType._POST_PRODUCT_IMAGE_DATA_, AmazonFeedType._POST_PRODUCT_RELATIONSHIP_DATA_ };
            var helper = new AmazonHelper(Settings);
            return Run(() =>
            {
                var answers = new[] { helper.PostInventory(products), helper.PostPrices(products), helper.PostImages(products), helper.PostProductRelationships(products) };
                return answers.All(a => a == "OK") ? "OK" : string.Join(Environment.NewLine, answers);
            }, received => feedTypes.All(t => received.Any(f => f.FeedType == t.ToString())));
        }

        /// <summary>
        /// H3: the order fulfilment feed. Done when the stand-in has received it; its status is not read.
        /// </summary>
        public AmazonRun FulfillOrders(List<OrderToFulfill> orders)
        {
            return Run(() => new AmazonHelper(Settings).FulfillOrders(orders), received => received.Any(f => f.FeedType == AmazonFeedType._POST_ORDER_FULFILLMENT_DATA_.ToString()));
        }

        /// <summary>
        /// H4: the processing report of a feed, read once it is ready.
        /// </summary>
        public AmazonRun FeedStatus(string submissionId, string statusType = "OrderFulfillment")
        {
            string report = null;
            var work = new AmazonFeedStatusWork(Settings) { SubmissionId = submissionId, StatusType = statusType };
            work.OnWorkDone += (s, e) => report = e.Data;
            var run = Run(() =>
            {
                WorkerThread.Current.Add(work);
                return "OK";
            }, () => report != null);
            run.Data = report;
            return run;
        }

        /// <summary>
        /// The id of the last order fulfilment feed sent, from its response in the Amazon logs.
        /// </summary>
        public string LastFulfilmentFeedId()
        {
            var log = new DirectoryInfo(Path.Combine(AmazonHelper.LogPath, ReportCategory.OrderPosts.ToString())).GetFiles("AmazonMessage_FulfillmentOrderResponse_*").OrderBy(f => f.LastWriteTimeUtc).Last();
            return XDocument.Load(log.FullName).Descendants().First(e => e.Name.LocalName == "FeedSubmissionId").Value;
        }

        /// <summary>
        /// H5: a report asked for and then fetched.
        /// </summary>
        public AmazonRun RequestReport(AmazonReportType reportType)
        {
            string report = null;
            var run = Run(() => new AmazonHelper(Settings).RequestReport(reportType, data => report = data), () => report != null);
            run.Data = report;
            return run;
        }

        /// <summary>
        /// H6: Amazon's top categories (0), or the sub-categories of one.
        /// </summary>
        public List<StockPortalCategory_SelectAllResult> Categories(long categoryId)
        {
            return AmazonHelper.PortalAmazonCategories(categoryId);
        }

        private static AmazonRun Run(Func<string> call, Func<bool> done)
        {
            return Run(call, received => done());
        }

        private static AmazonRun Run(Func<string> call, Func<List<MarketplaceWebServiceServer.Feed>, bool> done)
        {
            var first = MarketplaceWebServiceServer.Feeds.Count;
            var run = new AmazonRun { Answer = call() };
            var until = DateTime.Now + Timeout;
            while (run.Answer == "OK" && !done(run.Feeds) && DateTime.Now < until)
            {
                Thread.Sleep(1000);
                run.Feeds = MarketplaceWebServiceServer.Feeds.ToArray().Skip(first).ToList();
            }
            return run;
        }
    }

    /// <summary>
    /// What a job answered ("OK" or the error), the feeds the stand-in received while it ran, and the
    /// report it read.
    /// </summary>
    public class AmazonRun
    {
        public string Answer { get; set; }
        public List<MarketplaceWebServiceServer.Feed> Feeds { get; set; } = new List<MarketplaceWebServiceServer.Feed>();
        public string Data { get; set; }

        public override string ToString()
        {
            var text = new StringBuilder(Answer).AppendLine();
            foreach (var feed in Feeds)
            {
                text.AppendLine("Feed " + feed.FeedSubmissionId + " " + feed.FeedType + ":").AppendLine(Encoding.UTF8.GetString(feed.Content)).AppendLine(feed.ProcessingReport);
            }
            return text.Append(Data).ToString();
        }
    }
}
