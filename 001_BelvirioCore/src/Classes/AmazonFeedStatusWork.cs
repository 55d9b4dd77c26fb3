/*
 * Checks the result of a submitted Amazon MWS feed and, once a processing report is available,
 * logs it and queues the next feed step for the same products. The report text is taken from an
 * exception whose inner exception is AmazonHelper.AmazonInfoException. Without such a report, the
 * item asks to be requeued after each of its first nine attempts. A Product report fills
 * FailedProducts and queues an inventory feed, an Inventory report queues a price feed, and a
 * Price report queues an image feed only when some product has an image location.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using MarketplaceWebService.Model;
using MarketplaceWebService.Xml;

namespace _BelvirioCore.Classes
{
    public class AmazonFeedStatusWork : AmazonQueuedWork
    {
        #region Private Fields

        private bool _reQueue;
        /// <summary>
        /// Counts DoWork calls on this instance, including successful ones, so the retry limit
        /// counts every attempt.
        /// </summary>
        private int _failures;

        #endregion

        #region Constructors

        public AmazonFeedStatusWork(AmazonSettings settings) : base(settings) { }

        #endregion

        #region Public Properties

        public string SubmissionId { get; set; }

        public string StatusType { get; set; }

        public List<EbayAmazonProduct> Products { get; set; }

        public bool Purge { get; set; }

        /// <summary>
        /// Filled only for Product status reports. It maps a stock size id to the trimmed,
        /// lowercased description of its failure, and each such report replaces it with a fresh
        /// dictionary.
        /// </summary>
        public Dictionary<long, string> FailedProducts { get; set; }

        #endregion

        #region WorkBase Members

        public override void DoWork()
        {
            var helper = new AmazonHelper(Settings);

            string oldStatus = null;

            try
            {
                var service = helper.GetMwsClient();
                service.GetFeedSubmissionResult(new GetFeedSubmissionResultRequest
                    {
                        FeedSubmissionId = SubmissionId,
                        Marketplace = Settings.MarketPlaceId,
                        Merchant = Settings.MerchantId
                    });
            }
            catch (Exception ex)
            {
                // Any other exception, or a call that returns normally, leaves oldStatus null so
                // the item is retried.
                if (ex.InnerException is AmazonHelper.AmazonInfoException)
                {
                    oldStatus = ex.Message;
                }
            }

            if (oldStatus != null)
            {
                string skus = string.Empty;

                if (this.Products != null)
                {
                    // For example, products with StockCode A, size 5 and StockCode B, size 7 give
                    // "A-5_B-7", which the log description shows as "A-5,B-7".
                    skus = string.Join("_", this.Products.Select(p => p.StockCode + "-" + p.StockSizeId));
                }

                // With no Products (as for a relationship feed's status) the name carries no SKU.
                AmazonHelper.SaveXml($"AmazonMessage_{StatusType}StatusResponse_{this.Products?.Select(p => p.StockCode + "-" + p.StockSizeId).FirstOrDefault()}_{SubmissionId}", ReportCategory.ProductsPosts, oldStatus, $"{StatusType}Response: - {skus.Replace("_", ",")} AmazonId: {SubmissionId}");

                if (StatusType == "Product")
                {
                    FailedProducts = new Dictionary<long, string>();
                    TextReader textReader = new StringReader(oldStatus);
                    XDocument xdoc = XDocument.Load(textReader);
                    XPathNavigator navigator = xdoc.CreateNavigator();

                    // GetStringValues adds a space after each matching node's value, so the trims
                    // remove that trailing space. Several matches stay joined, e.g. "0 0".
                    string status = GetStringValues(string.Empty, navigator, "//Message/ProcessingReport/StatusCode").TrimStart().TrimEnd().ToLower();
                    string received = GetStringValues(string.Empty, navigator, "//Message/ProcessingReport/ProcessingSummary/MessagesSuccessful").TrimStart().TrimEnd().ToLower();
                    string errors = GetStringValues(string.Empty, navigator, "//Message/ProcessingReport/ProcessingSummary/MessagesWithError").TrimStart().TrimEnd().ToLower();

                    // A report whose status is not complete records no failures but still
                    // continues to the inventory step below.
                    if (status == "complete")
                    {
                        // whole file failed
                        if (received == "0")
                        {
                            // When nothing succeeded, every product gets the same overall
                            // description, and duplicate stock size ids keep their first entry.
                            string description = GetStringValues(string.Empty, navigator, "//Message/ProcessingReport/Result/ResultDescription").TrimStart().TrimEnd().ToLower();

                            foreach (var product in this.Products)
                            {
                                if (!FailedProducts.ContainsKey(product.StockSizeId))
                                {
                                    FailedProducts.Add(product.StockSizeId, description);

                                }
                            }
                        }

                        // some products failed
                        else if (errors != "0")
                        {
                            IEnumerable<XElement> results =
                                xdoc.Descendants().Elements().Where(p => p.Name.LocalName == "Result");

                            foreach (XElement result in results)
                            {
                                string resultCode = result.Elements("ResultCode").First().Value;

                                // Only Result elements whose code is error, ignoring case and
                                // surrounding spaces, are recorded.
                                if (resultCode.Trim().ToLower() == "error")
                                {
                                    string resultDescription = result.Elements("ResultDescription").First().Value;

                                    string sku = result.Elements("AdditionalInfo").First().Elements("SKU").First().Value;
                                    long stockSizeId = 0;

                                    // The stock size id comes from the last hyphen part of the SKU
                                    // when it starts with s: "ABC-12-S34" gives "s34" and then 34.
                                    // Otherwise, or if parsing fails, the id stays 0, so such
                                    // failures share key 0 and only the first description is kept.
                                    string[] components = sku.Split('-');
                                    string lastComponent = components[components.Length - 1].ToLower();

                                    if (lastComponent.StartsWith("s"))
                                    {
                                        long.TryParse(lastComponent.Replace("s", string.Empty), out stockSizeId);
                                    }

                                    if (!FailedProducts.ContainsKey(stockSizeId))
                                    {
                                        FailedProducts.Add(stockSizeId, resultDescription);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // it didn't fail, just process them all.
                        }
                    }

                    // Removes from the helper's ProductsBeingAdded every entry equal to some
                    // product's StockCode-StockSizeId string.
                    helper.ProductsBeingAdded.RemoveAll(sku => Products.Any(p => p.StockCode + "-" + p.StockSizeId == sku));

                    // The inventory step is queued whatever failed, with the same product list and
                    // Purge flag.
                    WorkerThread.Current.Add(new AmazonInventoryFeedWork(Settings) { Products = Products, Purge = Purge });

                }

                if (StatusType == "Inventory")
                {
                    WorkerThread.Current.Add(new AmazonPriceFeedWork(Settings) { Products = Products, Purge = Purge });
                }

                if (StatusType == "Price")
                {
                    if (Products.Any(p => !string.IsNullOrEmpty(p.ImageLocation)))
                    {
                        WorkerThread.Current.Add(new AmazonImageFeedWork(Settings) { Products = Products, Purge = Purge });
                    }
                    else
                    {
                        // With no images to send, the chain ends here, and StatusType reads
                        // Complete when WorkDone is reported.
                        StatusType = "Complete";
                    }
                }

                AmazonHelper.WorkDone(this);
                WorkDone(new QueuedWorkDoneEventArgs { Data = oldStatus });
            }

            _failures++;

            // If oldStatus is null (no data yet) retry. 10 times should be enough, if still no data is returned, abort completely.
            _reQueue = oldStatus == null && _failures < 10;
        }

        /// <summary>
        /// Returns the description prefix followed by each node the XPath selects, each with a
        /// trailing space, or just the prefix when nothing matches.
        /// </summary>
        private static string GetStringValues(string description, XPathNavigator navigator, string xpath)
        {
            var sb = new System.Text.StringBuilder();

            sb.Append(description);

            XPathNodeIterator items = navigator.Select(xpath);
            while (items.MoveNext())
            {
                sb.Append(string.Format("{0} ", items.Current.Value));
            }

            return sb.ToString();
        }

        public override int Delay => 120;

        /// <summary>
        /// Read after DoWork, it is true only while no report has arrived and fewer than ten
        /// attempts have run.
        /// </summary>
        public override bool ReQueue => _reQueue;


        #endregion
    }
}
