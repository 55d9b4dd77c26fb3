// Stands in for Amazon's MWS server behind the MWS client library: keeps every feed submitted (its XML),
// gives it an id, processes it as a plain MWS server would (each message checked against the SKUs the
// merchant's product feeds created) and keeps its processing report; keeps report requests and builds
// each report from what was submitted. The store is static and public, so a test can read it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace MarketplaceWebService.Mocks
{
    /// <summary>
    /// All work happens inside the calling method under one lock, so a feed or report request is
    /// already _DONE_ when the call returns, while Amazon queues both and moves them through
    /// _SUBMITTED_ and _IN_PROGRESS_ first.
    /// </summary>
    public static class MarketplaceWebServiceServer
    {
        private static readonly object Sync = new object();
        /// <summary>
        /// Feeds, report requests and generated reports all draw on this one counter, so their ids
        /// are consecutive numbers from 50001 up, and they start again at 50001 whenever the
        /// process starts, as the store is held only in memory.
        /// </summary>
        private static long _lastId = 50000;

        public static List<Feed> Feeds { get; } = new List<Feed>();
        public static List<Report> Reports { get; } = new List<Report>();

        public class Feed
        {
            public string FeedSubmissionId { get; set; }
            public string Merchant { get; set; }
            public List<string> MarketplaceIds { get; set; }
            public string FeedType { get; set; }
            public byte[] Content { get; set; }
            public DateTime SubmittedDate { get; set; }
            public string FeedProcessingStatus { get; set; }
            public string ProcessingReport { get; set; }
        }

        public class Report
        {
            public string ReportRequestId { get; set; }
            public string Merchant { get; set; }
            public string ReportType { get; set; }
            public DateTime SubmittedDate { get; set; }
            public string ReportProcessingStatus { get; set; }
            public string GeneratedReportId { get; set; }
            public string Content { get; set; }
        }

        public static Feed SubmitFeed(string merchant, List<string> marketplaceIds, string feedType, byte[] content)
        {
            lock (Sync)
            {
                var feed = new Feed
                {
                    FeedSubmissionId = NextId(),
                    Merchant = merchant,
                    MarketplaceIds = marketplaceIds,
                    FeedType = feedType,
                    Content = content,
                    SubmittedDate = DateTime.UtcNow,
                    FeedProcessingStatus = "_SUBMITTED_"
                };
                Feeds.Add(feed);
                feed.ProcessingReport = Process(feed);
                feed.FeedProcessingStatus = "_DONE_";
                return feed;
            }
        }

        public static Feed GetFeed(string merchant, string feedSubmissionId)
        {
            lock (Sync)
            {
                return Feeds.FirstOrDefault(f => f.Merchant == merchant && f.FeedSubmissionId == feedSubmissionId);
            }
        }

        public static Report RequestReport(string merchant, string reportType)
        {
            lock (Sync)
            {
                // Only these two report types are accepted, while Amazon's server accepts many
                // more.
                if (reportType != "_GET_MERCHANT_LISTINGS_DATA_" && reportType != "_GET_FLAT_FILE_ORDERS_DATA_")
                {
                    throw new MarketplaceWebServiceException("Invalid ReportType: " + reportType);
                }

                var report = new Report
                {
                    ReportRequestId = NextId(),
                    Merchant = merchant,
                    ReportType = reportType,
                    SubmittedDate = DateTime.UtcNow,
                    ReportProcessingStatus = "_SUBMITTED_"
                };
                Reports.Add(report);
                report.Content = reportType == "_GET_MERCHANT_LISTINGS_DATA_" ? ListingsReport(merchant) : OrdersReport();
                report.GeneratedReportId = NextId();
                report.ReportProcessingStatus = "_DONE_";
                return report;
            }
        }

        public static List<Report> GetReportRequests(string merchant, IEnumerable<string> reportRequestIds)
        {
            lock (Sync)
            {
                return Reports.Where(r => r.Merchant == merchant && reportRequestIds.Contains(r.ReportRequestId)).ToList();
            }
        }

        public static Report GetReport(string merchant, string generatedReportId)
        {
            lock (Sync)
            {
                return Reports.FirstOrDefault(r => r.Merchant == merchant && r.GeneratedReportId == generatedReportId);
            }
        }

        private static string NextId()
        {
            return (++_lastId).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The SKUs the merchant's processed product feeds created, with the last quantity and price
        /// sent for each.
        /// </summary>
        private static Dictionary<string, string[]> Catalog(string merchant, Feed upTo)
        {
            var catalog = new Dictionary<string, string[]>();
            foreach (var feed in Feeds.Where(f => f.Merchant == merchant && f != upTo && f.FeedProcessingStatus == "_DONE_"))
            {
                foreach (var item in Items(feed).Where(i => Succeeded(feed, i.Element("SKU"))))
                {
                    var sku = (string)item.Element("SKU");
                    if (item.Name == "Product")
                    {
                        if (!catalog.ContainsKey(sku))
                        {
                            catalog[sku] = new string[2];
                        }
                    }
                    else if (item.Name == "Inventory" && catalog.ContainsKey(sku))
                    {
                        catalog[sku][0] = (string)item.Element("Quantity");
                    }
                    else if (item.Name == "Price" && catalog.ContainsKey(sku))
                    {
                        catalog[sku][1] = (string)item.Element("StandardPrice");
                    }
                }
            }
            return catalog;
        }

        private static IEnumerable<XElement> Items(Feed feed)
        {
            var doc = Load(feed.Content, out _);
            if (doc == null)
            {
                return Enumerable.Empty<XElement>();
            }
            return doc.Root.Elements("Message").Select(m => m.Elements().FirstOrDefault(e => e.Name != "MessageID" && e.Name != "OperationType")).Where(e => e != null);
        }

        private static bool Succeeded(Feed feed, XElement sku)
        {
            if (sku == null)
            {
                return false;
            }
            var report = XDocument.Parse(feed.ProcessingReport);
            return !report.Descendants("Result").Any(r => (string)r.Element("ResultCode") == "Error" && (string)r.Element("AdditionalInfo")?.Element("SKU") == sku.Value);
        }

        private static XDocument Load(byte[] content, out string error)
        {
            error = null;
            try
            {
                using (var ms = new MemoryStream(content))
                {
                    return XDocument.Load(ms);
                }
            }
            catch (XmlException ex)
            {
                error = ex.Message;
                return null;
            }
        }

        private static string Process(Feed feed)
        {
            var results = new List<XElement>();
            var processed = 0;
            var doc = Load(feed.Content, out var parseError);
            var readable = doc != null && doc.Root.Name == "AmazonEnvelope";

            if (!readable)
            {
                results.Add(Result("0", "Error", "5000", "XML Parsing Error: " + (parseError ?? "the root element is not AmazonEnvelope."), null));
            }
            else
            {
                var catalog = Catalog(feed.Merchant, feed);
                foreach (var message in doc.Root.Elements("Message"))
                {
                    processed++;
                    var messageId = (string)message.Element("MessageID");
                    var item = message.Elements().FirstOrDefault(e => e.Name != "MessageID" && e.Name != "OperationType");
                    var error = Check(item, catalog, out var sku);
                    if (error != null)
                    {
                        // Every rejected message gets message code 8560, whatever the cause, while
                        // Amazon's server uses different codes for different errors.
                        results.Add(Result(messageId, "Error", "8560", error, sku));
                    }
                    else if (item.Name == "Product")
                    {
                        catalog[sku] = new string[2];
                    }
                }
            }

            var report = new XDocument(new XDeclaration("1.0", "UTF-8", null),
                new XElement("AmazonEnvelope",
                    new XElement("Header",
                        new XElement("DocumentVersion", "1.02"),
                        new XElement("MerchantIdentifier", feed.Merchant)),
                    new XElement("MessageType", "ProcessingReport"),
                    new XElement("Message",
                        new XElement("MessageID", "1"),
                        new XElement("ProcessingReport",
                            new XElement("DocumentTransactionID", feed.FeedSubmissionId),
                            new XElement("StatusCode", "Complete"),
                            new XElement("ProcessingSummary",
                                new XElement("MessagesProcessed", processed),
                                new XElement("MessagesSuccessful", readable ? processed - results.Count : 0),
                                new XElement("MessagesWithError", results.Count),
                                new XElement("MessagesWithWarning", 0)),
                            results))));

            var sb = new StringBuilder();
            using (var w = new Utf8StringWriter(sb))
            {
                report.Save(w);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns why a message fails, or null when it is accepted.
        /// </summary>
        private static string Check(XElement item, Dictionary<string, string[]> catalog, out string sku)
        {
            sku = null;
            if (item == null)
            {
                return "The message carries no data.";
            }

            // Only these few rules are checked, such as a Product needing a SKU and a
            // StandardProductID value, while Amazon's server validates each message against its
            // schema and far more catalog rules.
            switch (item.Name.LocalName)
            {
                case "Product":
                    sku = (string)item.Element("SKU");
                    if (string.IsNullOrEmpty(sku))
                    {
                        return "A value is required for the SKU field.";
                    }
                    if (string.IsNullOrEmpty((string)item.Element("StandardProductID")?.Element("Value")))
                    {
                        return "A value is required for the StandardProductID field.";
                    }
                    return null;

                case "Inventory":
                case "Price":
                case "ProductImage":
                    sku = (string)item.Element("SKU");
                    return catalog.ContainsKey(sku ?? string.Empty) ? null : "The SKU " + sku + " does not match any SKU in the merchant's catalog.";

                case "Relationship":
                    foreach (var s in new[] { (string)item.Element("ParentSKU") }.Concat(item.Elements("Relation").Select(r => (string)r.Element("SKU"))))
                    {
                        if (!catalog.ContainsKey(s ?? string.Empty))
                        {
                            sku = s;
                            return "The SKU " + s + " does not match any SKU in the merchant's catalog.";
                        }
                    }
                    return null;

                case "OrderFulfillment":
                    return string.IsNullOrEmpty((string)item.Element("AmazonOrderID")) ? "A value is required for the AmazonOrderID field." : null;

                default:
                    return "The message type " + item.Name.LocalName + " is not accepted.";
            }
        }

        private static XElement Result(string messageId, string code, string messageCode, string description, string sku)
        {
            return new XElement("Result",
                new XElement("MessageID", messageId),
                new XElement("ResultCode", code),
                new XElement("ResultMessageCode", messageCode),
                new XElement("ResultDescription", description),
                sku == null ? null : new XElement("AdditionalInfo", new XElement("SKU", sku)));
        }

        private static string ListingsReport(string merchant)
        {
            // The listings report has just the seller-sku, quantity and price columns, far fewer
            // than Amazon's listings report.
            var sb = new StringBuilder("seller-sku\tquantity\tprice\n");
            foreach (var entry in Catalog(merchant, null).OrderBy(e => e.Key))
            {
                sb.Append(entry.Key + "\t" + entry.Value[0] + "\t" + entry.Value[1] + "\n");
            }
            return sb.ToString();
        }

        private static string OrdersReport()
        {
            // Orders come from buyers, and none reach this stand-in.
            return "order-id\torder-item-id\tpurchase-date\tsku\tquantity-purchased\n";
        }

        private class Utf8StringWriter : StringWriter
        {
            public Utf8StringWriter(StringBuilder sb) : base(sb, CultureInfo.InvariantCulture)
            {
            }

            public override Encoding Encoding => Encoding.UTF8;
        }
    }
}
