/*
 * Queues Amazon marketplace work (product, inventory, price, image, relationship, fulfilment and
 * report feeds) and handles the signing, category lookup and log files around it. Each Post method
 * splits its list into groups of up to 300 with GroupOperations, wraps each group in a feed-work
 * object that shares this instance's Settings, and adds it to WorkerThread.Current. These methods
 * return "OK" once queuing succeeds, or the exception text instead of throwing. PostProducts
 * chains stages through completion handlers and the _batches counters: basic data first, then
 * detail data, then parent/child relationships. Static members cache portal categories, manage the
 * log directory, write XML payloads to uniquely named files and raise the shared OnWorkDone event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using MarketplaceWebService;
using MarketplaceWebService.Mocks;
using MarketplaceWebService.Model;
using MarketplaceWebService.Xml;
using _BelvirioData;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Per-instance state is Settings plus the _batches counters. The category cache, log path and
    /// OnWorkDone event are static, so all instances share them.
    /// </summary>
    internal class AmazonHelper
    {
        public class AmazonInfoException : Exception
        {
            public AmazonInfoException(string message)
                : base(message)
            {
            }
        }

        /// <summary>
        /// Filled lazily by PortalAmazonCategories and shared by all instances. It is reloaded
        /// whenever it is null or empty, so an empty result from the data source is queried again
        /// on the next call.
        /// </summary>
        private static List<StockPortalCategory_SelectAllResult> _portalAmazonCategorys;
        /// <summary>
        /// Produces a signed GET URL. Sign adds the key id and timestamp, sorts the parameters by
        /// ordinal order and builds a canonical query string. It signs
        /// "GET\nhost\n/onca/xml\nquery" with HMAC-SHA256 and appends the Base64 signature.
        /// </summary>
        internal class SignedRequestHelper
        {
            private string endPoint;
            private string akid;
            private byte[] secret;
            /// <summary>
            /// Built once from the UTF-8 bytes of the secret key and reused by every Sign call on
            /// this instance.
            /// </summary>
            private System.Security.Cryptography.HMAC signer;
            private const string REQUEST_URI = "/onca/xml";
            private const string REQUEST_METHOD = "GET";

            /// <summary>
            /// Ordinal order compares UTF-16 code units, so uppercase keys sort before lowercase
            /// ones; for example "Timestamp" comes before "mode". The canonical string needs this
            /// byte order rather than culture-aware order.
            /// </summary>
            private class ParamComparer : IComparer<string>
            {
                public int Compare(string p1, string p2)
                {
                    return string.CompareOrdinal(p1, p2);
                }
            }

            public SignedRequestHelper(string awsAccessKeyId, string awsSecretKey, string destination)
            {
                endPoint = destination.ToLower();
                akid = awsAccessKeyId;
                secret = Encoding.UTF8.GetBytes(awsSecretKey);
                signer = new System.Security.Cryptography.HMACSHA256(secret);
            }

            /// <summary>
            /// Copies the parameters into a new sorted map, so the caller's dictionary is left
            /// unchanged. The query is built from that map, so the signed string and the returned
            /// URL hold the same parameters in the same order.
            /// </summary>
            public string Sign(IDictionary<string, string> request)
            {
                ParamComparer c = new ParamComparer();
                SortedDictionary<string, string> sorted = new SortedDictionary<string, string>(request, c);

                // Add the AWSAccessKeyId and Timestamp to the requests.
                sorted["AWSAccessKeyId"] = akid;
                // Indexer assignment replaces any AWSAccessKeyId or Timestamp the caller already
                // supplied; Add would throw on a duplicate key instead. The timestamp is taken at
                // the moment of signing.
                sorted["Timestamp"] = GetTimestamp();

                // Get the canonical query string
                string canonicalQS = ConstructCanonicalQueryString(sorted);

                // Derive the bytes needs to be signed.
                StringBuilder builder = new StringBuilder();
                // The four parts are joined by "\n" with no trailing newline. Method, host and
                // path must be the same values used to build the URL below, or the signature
                // covers a different request.
                builder.Append(REQUEST_METHOD).Append("\n").Append(endPoint).Append("\n").Append(REQUEST_URI).Append("\n").Append(canonicalQS);

                string stringToSign = builder.ToString();
                byte[] toSign = Encoding.UTF8.GetBytes(stringToSign);

                // Compute the signature and convert to Base64.
                byte[] sigBytes = signer.ComputeHash(toSign);
                // Base64 output can contain '+', '/' and '=', so it is percent-encoded before
                // being appended.
                string signature = System.Convert.ToBase64String(sigBytes);

                // now construct the complete URL and return to caller.
                StringBuilder qsBuilder = new StringBuilder();
                // The URL always uses http. Signature is added after the canonical query and is
                // not itself part of the signed text.
                qsBuilder.Append("http://").Append(endPoint).Append(REQUEST_URI).Append("?").Append(canonicalQS).Append("&Signature=").Append(PercentEncodeRfc3986(signature));

                return qsBuilder.ToString();
            }

            /// <summary>
            /// Parses a raw query string, URL-decoding keys and values, and then re-encodes them
            /// canonically in Sign. Input may therefore arrive either encoded or plain.
            /// </summary>
            public string Sign(String queryString)
            {
                IDictionary<string, string> request = CreateDictionary(queryString);
                return Sign(request);
            }

            private string GetTimestamp()
            {
                DateTime currentTime = DateTime.UtcNow;
                string timestamp = currentTime.ToString("yyyy-MM-ddTHH:mm:ssZ");
                return timestamp;
            }

            /// <summary>
            /// HttpUtility.UrlEncode writes spaces as '+' and hex digits in lowercase, and the
            /// replacements escape ' ( ) * ! explicitly. They also turn "%7e" back into '~' and '+'
            /// into "%20". That last step is sound because any literal '+' in the input was already
            /// encoded as "%2b". Example: "a b*" becomes "a+b*", then "a%20b%2A".
            /// </summary>
            private String PercentEncodeRfc3986(string str)
            {
                str = System.Web.HttpUtility.UrlEncode(str, System.Text.Encoding.UTF8);
                str = str.Replace("'", "%27").Replace("(", "%28").Replace(")", "%29").Replace("*", "%2A").Replace("!", "%21").Replace("%7e", "~").Replace("+", "%20");

                StringBuilder sbuilder = new StringBuilder(str);

                // Uppercases both characters after each '%' when either one is a letter, so "%2f"
                // becomes "%2F"; ToUpper leaves digits unchanged.
                for (int i = 0; i < sbuilder.Length; i++)
                {
                    if (sbuilder[i] == '%')
                    {
                        if (Char.IsLetter(sbuilder[i + 1]) || Char.IsLetter(sbuilder[i + 2]))
                        {
                            sbuilder[i + 1] = Char.ToUpper(sbuilder[i + 1]);
                            sbuilder[i + 2] = Char.ToUpper(sbuilder[i + 2]);
                        }
                    }

                }
                return sbuilder.ToString();
            }

            /// <summary>
            /// Splits on '&amp;' and skips empty segments, such as those from "a=1&amp;&amp;b=2" or
            /// a trailing '&amp;'. Each segment splits on its first '=' only, so "x=a=b" gives key
            /// "x" and value "a=b". A later duplicate key overwrites an earlier one.
            /// </summary>
            private IDictionary<string, string> CreateDictionary(string queryString)
            {
                Dictionary<string, string> request = new Dictionary<string, string>();
                String[] urlParts = queryString.Split('&');

                const char DELIMITER = '=';

                for (int i = 0; i < urlParts.Length; i++)
                {
                    if (urlParts[i].Length < 1)
                    {
                        continue;
                    }

                    // Limiting the split to two parts keeps any '=' inside the value. A segment
                    // with no '=' gives one part and is stored with an empty value.
                    String[] param = urlParts[i].Split(new[] { DELIMITER }, 2);

                    for (int j = 0; j < param.Length; j++)
                    {

                        param[j] = System.Web.HttpUtility.UrlDecode(param[j], UTF8Encoding.UTF8);
                    }

                    switch (param.Length)
                    {
                        //if there is no parameter
                        case 1:
                            {
                                if (urlParts[i].ToCharArray()[0] == '=')
                                {
                                    //if there is only a value ==> (key is empty)
                                    request[""] = param[0];
                                    break;
                                }
                                else
                                {
                                    //if there is only a key ==> (no '=')
                                    request[param[0]] = "";
                                }
                                break;
                            }
                        case 2:
                            {
                                //if there are both key and value
                                if (!string.IsNullOrEmpty(param[0]))
                                    request[param[0]] = param[1];
                                break;
                            }
                    }
                }

                return request;
            }

            /// <summary>
            /// Encodes each key and value and joins them as key=value pairs with '&amp;', in the
            /// map's sorted order. Example: {A:"1", b:"x y"} gives "A=1&amp;b=x%20y". Sign always
            /// adds two keys first, so the empty-map branch is never reached from Sign.
            /// </summary>
            private string ConstructCanonicalQueryString(SortedDictionary<string, string> sortedParamMap)
            {
                StringBuilder builder = new StringBuilder();

                if (sortedParamMap.Count == 0)
                {
                    builder.Append("");
                    return builder.ToString();
                }

                foreach (KeyValuePair<string, string> kvp in sortedParamMap)
                {
                    builder.Append(PercentEncodeRfc3986(kvp.Key));
                    builder.Append("=");
                    builder.Append(PercentEncodeRfc3986(kvp.Value));
                    builder.Append("&");
                }
                string canonicalQS = builder.ToString();
                // Every pair appends '&', so cutting the last character removes exactly the final
                // separator.
                canonicalQS = canonicalQS.Substring(0, canonicalQS.Length - 1); // Remove trailing "&"

                return canonicalQS;
            }
        }

        /// <summary>
        /// CatId 0 returns the top-level categories, those with CategoryLevel 1. Any other id
        /// returns the direct children whose ParentId equals it, and an unknown id gives an empty
        /// list. Each call returns a new list, so callers can change it without touching the cache.
        /// </summary>
        public static System.Collections.Generic.List<_BelvirioData.StockPortalCategory_SelectAllResult> PortalAmazonCategories(long CatId)
        {
            if (_portalAmazonCategorys == null || _portalAmazonCategorys.Count == 0)
            {
                _portalAmazonCategorys = HelperInternal.DataConnection.StockPortalCategory_SelectAll("Amazon").ToList();
            }

            if (CatId == 0)
            {
                return _portalAmazonCategorys.Where(a => a.CategoryLevel == 1 && a.CategoryLevel.HasValue).ToList();
            }
            return _portalAmazonCategorys.Where(a => a.ParentId == CatId).ToList();
        }

        #region True Properties And Methods

        /// <summary>
        /// Static event raised by WorkDone. Every subscriber hears about work from any instance and
        /// receives the sender with EventArgs.Empty.
        /// </summary>
        public static event EventHandler OnWorkDone;

        #region Batches checking setup

        public AmazonSettings Settings { get; set; }

        /// <summary>
        /// Maps a PostProducts batch id to the number of that batch's products whose group has not
        /// yet reported done. The entry is removed at zero, and removal triggers the next stage.
        /// </summary>
        public Dictionary<int, int> _batches = new Dictionary<int, int>();
        #endregion

        public AmazonHelper(AmazonSettings settings)
        {
            Settings = settings;
        }
        #endregion

        #region Properties


        /// <summary>
        /// Reads and writes straight through to Settings, so any other holder of the same Settings
        /// object sees the change.
        /// </summary>
        public int MessageId
        {
            get { return Settings.MessageId; }
            set { Settings.MessageId = value; }
        }

        #endregion

        #region Methods

        public List<string> ProductsBeingAdded
        {
            get { return _productsBeingAdded; }
        }

        readonly List<string> _productsBeingAdded = new List<string>();


        /// <summary>
        /// Returns once the groups are queued, not when Amazon has processed them. Call it with
        /// onlyBasic true to run the whole chain: basic data, then the same products with detail
        /// data, then relationships. Each finished group sets Added on its products, so after a
        /// batch's detail pass every product is marked and PostProductRelationships runs.
        /// </summary>
        public string PostProducts(List<EbayAmazonProduct> products, bool purge = false, bool onlyBasic = true)
        {
            try
            {
                #region delegate all done posting callback
                Action callbackWhenAllDone = () =>
                    {
                        // all done posting standard products - post detail data
                        if (onlyBasic)
                        {
                            PostProducts(products, purge, false);
                        }
                        // all done posting detailed data - we need to create relationships for parent child variations
                        else if (products.All(p => p.Added))
                        {
                            PostProductRelationships(products);
                        }
                        else if (products.Any(p => p.Relation != null && p.Relation.StartsWith("PARENT")))
                        {
                            // we have just added parent products, move on to the next level
                            var parents = products.FindAll(p => p.Relation != null && p.Relation.StartsWith("PARENT"));
                            PostProducts(parents, purge);
                        }
                    };

                #endregion

                var mainBatch = products;
                // Add throws if the random id is already a key. The catch below logs that and
                // returns it as text.
                var mainBatchId = new Random().Next();
                #region batch tracking for detail product data
                // The counter starts at the product count and each finished group subtracts its
                // size. For 650 products the groups are 300, 300 and 50, so it goes 650, 350, 50,
                // 0 whatever order they finish in. For an empty list nothing is queued, so the
                // entry stays at 0 and the callback never runs.
                _batches.Add(mainBatchId, mainBatch.Count);
                #endregion

                foreach (var work in GroupOperations(mainBatch).ConvertAll(g => new AmazonProductFeedWork(Settings) { Products = g, Purge = purge, OnlySubmitBasicData = onlyBasic }))
                {
                    work.BatchId = mainBatchId;
                    work.OnWorkDone += (s, e) =>
                    {
                        AmazonProductFeedWork workItem = (AmazonProductFeedWork)s;

                        workItem.Products.ForEach(p => p.Added = true);
                        // The group is looked up by its own BatchId, so handlers from different
                        // PostProducts calls only count down their own batch.
                        _batches[workItem.BatchId] -= workItem.Products.Count;
                        if (_batches[workItem.BatchId] == 0)
                        {
                            _batches.Remove(workItem.BatchId);
                            callbackWhenAllDone();
                        }
                    };
                    WorkerThread.Current.Add(work);
                }

                return "OK";
            }
            catch (Exception err)
            {
                err.LogWarning(29348134);
                return err.ToString();
            }
        }

        /// <summary>
        /// Same grouping and queuing as PostProducts, but with no completion tracking and no
        /// follow-up stage. PostPrices, PostImages and the relationship overload follow the same
        /// pattern.
        /// </summary>
        public string PostInventory(List<EbayAmazonProduct> products, bool purge = false)
        {
            try
            {
                foreach (var work in GroupOperations(products).ConvertAll(g => new AmazonInventoryFeedWork(Settings) { Products = g, Purge = purge }))
                {
                    WorkerThread.Current.Add(work);
                }

                return "OK";
            }
            catch (Exception err)
            {
                err.LogWarning(856658005);
                return err.ToString();
            }
        }

        public string PostPrices(List<EbayAmazonProduct> products, bool purge = false)
        {
            try
            {
                foreach (var work in GroupOperations(products).ConvertAll(g => new AmazonPriceFeedWork(Settings) { Products = g, Purge = purge }))
                {
                    WorkerThread.Current.Add(work);
                }

                return "OK";
            }
            catch (Exception err)
            {
                err.LogWarning(96894219);
                return err.ToString();
            }
        }

        public string PostImages(List<EbayAmazonProduct> products, bool purge = false)
        {
            try
            {
                foreach (var work in GroupOperations(products).ConvertAll(g => new AmazonImageFeedWork(Settings) { Products = g, Purge = purge }))
                {
                    WorkerThread.Current.Add(work);
                }

                return "OK";
            }
            catch (Exception err)
            {
                err.LogWarning(574311028);
                return err.ToString();
            }
        }

        /// <summary>
        /// All orders go into one work item with no grouping. More than 15 orders raises an
        /// ArgumentException, which the catch logs and returns as text.
        /// </summary>
        public string FulfillOrders(List<OrderToFulfill> orders)
        {
            try
            {
                // Amazon feed limit is 15 products in a single request
                if (orders.Count > 15)
                {
                    throw new ArgumentException("Can't submit more than 15 items at once");
                }

                var work = new AmazonOrderFulfillmentWork(Settings) { Orders = orders };
                WorkerThread.Current.Add(work);
                return "OK";
            }
            catch (Exception err)
            {
                err.LogWarning(224854931);
                return err.ToString();
            }
        }

        /// <summary>
        /// Relation has the form "TYPE:PARENTSKU". Values starting with "PARENT" mark the parents
        /// themselves. Children are grouped by the SKU after the colon, and that SKU must equal
        /// StockCode + "-" + StockSizeId of exactly one product in the list. For example,
        /// "Variation:ABC-12" attaches to the product with StockCode ABC and StockSizeId 12. The
        /// relationship names both by the SKUs the feeds gave them, StockCode-C{colour}-S{size}.
        /// </summary>
        public string PostProductRelationships(List<EbayAmazonProduct> products, bool purge = false)
        {
            var relationships = new List<Relationship>();

            try
            {
                var g1 = from p in products where p.Relation != null select p;
                // Parents, marked by the "PARENT" prefix, are left out. Children are grouped by
                // the second colon-separated piece. A Relation with no ':' makes indexing [1]
                // throw, and the catch below returns that message.
                var g2 = g1.Where(p => !p.Relation.StartsWith("PARENT")).GroupBy(p => p.Relation.Split(":".ToCharArray())[1]).ToList();

                foreach (var g in g2)
                {
                    var relations = new List<RelationshipRelation>();
                    foreach (var p in g)
                    {
                        var rel = p.Relation.Split(":".ToCharArray());
                        // The text before the colon must exactly match a RelationshipRelationType
                        // member name, since Enum.Parse is case-sensitive here. Any other text
                        // throws, and the error message is returned.
                        relations.Add(new RelationshipRelation { SKU = p.StockCode + "-C" + p.StockColourId + "-S" + p.StockSizeId, Type = (RelationshipRelationType)Enum.Parse(typeof(RelationshipRelationType), rel[0]) });
                    }

                    var parentSizeId = g.Key;
                    // Single throws when no product, or more than one, has the matching
                    // StockCode-StockSizeId.
                    var parent = products.Single(p => p.StockCode + "-" + p.StockSizeId.ToString() == parentSizeId);

                    var relationship = new Relationship
                    {
                        ParentSKU = parent.StockCode + "-C" + parent.StockColourId + "-S" + parent.StockSizeId,
                        Relation = relations.ToArray()
                    };
                    relationships.Add(relationship);
                }
            }
            catch (Exception err)
            {
                // Unlike the other methods, this returns only the message and does not log.
                // Relationships built before the failure are not posted.
                return err.Message;
            }

            return PostProductRelationships(relationships, purge);
        }

        public string PostProductRelationships(List<Relationship> relationships, bool purge)
        {
            try
            {
                foreach (var work in GroupOperations(relationships).ConvertAll(g => new AmazonRelationshipFeedWork(Settings) { Relationships = g, Purge = purge }))
                {
                    WorkerThread.Current.Add(work);
                }
                return "OK";
            }
            catch (Exception err)
            {
                err.LogWarning(844008673);
                return err.ToString();
            }
        }

        /// <summary>
        /// A callback, when given, receives the completed work's e.Data. When it is null, the
        /// result is simply not passed on.
        /// </summary>
        public string RequestReport(AmazonReportType reportType, Action<string> callback = null)
        {
            try
            {
                var work = new AmazonRequestReportWork(Settings) { ReportType = reportType };
                work.OnWorkDone += (s, e) =>
                {
                    if (callback != null)
                    {
                        callback(e.Data);
                    }
                };

                WorkerThread.Current.Add(work);
                return "OK";
            }
            catch (Exception err)
            {
                err.LogWarning(156697140);
                return err.ToString();
            }
        }

        /// <summary>
        /// Cuts the list into consecutive chunks of 300 and keeps their order; for example, 650
        /// items give 300, 300 and 50. An empty list gives no groups. The inner loop always runs
        /// 300 times and only adds indices that exist.
        /// </summary>
        private List<List<T>> GroupOperations<T>(List<T> products)
        {
            const int preferredGroupSize = 300;
            var result = new List<List<T>>();

            var index = 0;
            while (index < products.Count)
            {
                var temp = new List<T>();
                for (int i = 0; i < preferredGroupSize; i++)
                {
                    if ((index + i) < products.Count)
                    {
                        temp.Add(products[index + i]);
                    }
                }
                index += preferredGroupSize;
                result.Add(temp);
            }

            return result.FindAll(g => g.Count > 0);
        }

        /// <summary>
        /// Creates a new client on every call from Settings (service URL, access key id and secret
        /// key). The same application name and version are passed to both the user agent and the
        /// client.
        /// </summary>
        public MarketplaceWebServiceClient GetMwsClient()
        {
            // create a config object - this is where all settings combine to
            // conclude what information will be present at the time of invocation
            var config = new MarketplaceWebServiceConfig
            {
                ServiceURL = Settings.MarketPlaceUrl
            };

            config.SetUserAgentHeader(
                    applicationName: "BelvirioCms",
                    applicationVersion: "1.0",
                    platform: "C#", // platform
                    attributeNameValues: new string[] { });

            // create the actual client object
            var client = new MarketplaceWebServiceClient(Settings.MwsAccessKeyId, Settings.MwsSecretKey, "BelvirioCms", "1.0", config);

            return client;
        }

        public SubmitFeedResponse SubmitFeed(string file, AmazonFeedType feedType)
        {
            // The file is opened read-only before the try block, so if opening fails there is no
            // stream to dispose.
            var request = new SubmitFeedRequest { Merchant = Settings.MerchantId, MarketplaceIdList = new IdList { Id = new List<string>(new[] { Settings.MarketPlaceId }) }, FeedType = feedType.ToString(), ContentType = new ContentType(MarketplaceWebService.Model.MediaType.OctetStream), FeedContent = File.Open(file, System.IO.FileMode.Open, System.IO.FileAccess.Read) };
            try
            {
                // Computing the MD5 reads the stream to its end, so Position is reset to 0 before
                // the content is sent. This method does not catch client exceptions; they reach
                // the caller after the finally block closes the file.
                request.ContentMD5 = MarketplaceWebServiceClient.CalculateContentMD5(request.FeedContent);
                request.FeedContent.Position = 0;
                request.FeedType = feedType.ToString();

                var client = GetMwsClient();
                var response = client.SubmitFeed(request);
                return response;
            }
            finally
            {
                request.FeedContent.Dispose();
            }
        }
        #endregion

        #region Static

        private static string _logPath;
        /// <summary>
        /// On the first read with nothing set, this defaults to a folder named AmazonLogs under the
        /// temp path and creates it. The setter creates the new directory at once.
        /// </summary>
        public static string LogPath
        {
            get
            {
                if (_logPath == null)
                {
                    var path = Path.Combine(Path.GetTempPath(), "AmazonLogs");
                    if (!Directory.Exists(path)) Directory.CreateDirectory(path);

                    _logPath = path;
                }
                return _logPath;
            }
            set
            {
                _logPath = value;
                if (!Directory.Exists(_logPath))
                {
                    Directory.CreateDirectory(_logPath);
                }
            }
        }

        /// <summary>
        /// Deletes all log files on the Amazon log path that are older than 10 days
        /// </summary>
        public static void DeleteOldAmazonLogs()
        {
            // Checks files in every subdirectory but leaves the directories themselves. An
            // exception while deleting one file is ignored, so the remaining files are still
            // checked. Ages compare LastWriteTime with local DateTime.Now.
            var path = new DirectoryInfo(LogPath);

            var files = path.GetFiles("*.*", SearchOption.AllDirectories);
            foreach (var file in files)
            {
                try
                {
                    if (file.LastWriteTime.AddDays(10) < DateTime.Now)
                    {
                        file.Delete();
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// A string is written exactly as given, so no serializer is created for it. Any other
        /// object is serialized with an XmlSerializer for its runtime type.
        /// </summary>
        internal static string SaveXml(string name, ReportCategory category, object obj, string logName)
        {
            return SaveXml(name, category, obj, obj is string ? null : new XmlSerializer(obj.GetType()), logName);
        }

        internal static string SaveXml(string name, ReportCategory category, object obj, XmlSerializer xs, string logName)
        {
            try
            {
                // Each entry starts with a local-time stamp, and ": -" in the name becomes ":\t-".
                WindowsLogging.WriteInfo(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss - ") + logName.Replace(": -", ":\t-"), AmazonHelper.LogPath);

                var p = Path.Combine(LogPath, category.ToString());
                if (!Directory.Exists(p))
                {
                    Directory.CreateDirectory(p);
                }

                // The name is the given name plus the seconds since 1970 as a fractional number,
                // measured from local DateTime.Now. If that path exists, the ticks value is added
                // too and retried until the name is unused.
                var fileName = Path.Combine(p, name + "_" + (DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds + ".xml");
                while (File.Exists(fileName))
                {
                    fileName = Path.Combine(p, name + "_" + (DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds + "." + (DateTime.Now - new DateTime(1970, 1, 1)).Ticks + ".xml");
                }

                var os = File.OpenWrite(fileName);
                if (obj is string)
                {
                    // String content is written as ISO-8859-1, while serialized objects are
                    // written as UTF-8.
                    var w = new StreamWriter(os, Encoding.GetEncoding("iso-8859-1"));
                    w.Write(obj);
                    w.Flush();
                    w.Dispose();
                }
                else
                {
                    using (var w = XmlWriter.Create(os, new XmlWriterSettings { Encoding = Encoding.UTF8 }))
                    {
                        xs.Serialize(w, obj);
                    }
                }
                os.Dispose();

                return fileName;
            }
            catch (Exception err)
            {
                // Rethrows as a plain Exception that carries only the message, not the original
                // exception type or stack trace.
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// The null check skips raising the event when nothing is subscribed.
        /// </summary>
        internal static void WorkDone(object sender)
        {
            if (OnWorkDone != null)
            {
                OnWorkDone(sender, EventArgs.Empty);
            }
        }

        #endregion

    }
}
