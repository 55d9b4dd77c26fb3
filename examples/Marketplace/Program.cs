/*
 * Runs the command-line verbs in order against one site. Each argument picks a job on a shared
 * AmazonJobs or on a lazily built EbayJobs, then prints the job's result. An argument may carry a
 * value after '='. The first unknown verb prints the usage and stops with exit code 1.
 */
using System;
using System.Configuration;
using _BelvirioCore.Classes;
using _BelvirioCore.Services;

namespace Marketplace
{
    /// <summary>
    /// Makes the marketplace calls of the CMS's admin for the site of the SiteId setting, one verb per job;
    /// verbs given together run in turn in one process (the MWS and eBay stand-ins keep what they received only
    /// while the process runs), e.g. "Marketplace.exe amazon-products amazon-feeds" or
    /// "Marketplace.exe ebay-sample ebay-list ebay-items ebay-revise ebay-relist ebay-sales ebay-categories".
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // This runs before AmazonJobs is built, because that constructor already reads the
            // site row.
            Helper.SetupDependencyInjection(true, new GlobalOptions());
            // long.Parse throws if the SiteId setting is absent or not a number.
            var siteId = long.Parse(ConfigurationManager.AppSettings["SiteId"]);
            var amazon = new AmazonJobs(siteId);
            EbayJobs ebay = null;

            foreach (var arg in args)
            {
                // "amazon-status=123" splits into the verb and the value "123"; an argument
                // without '=' gets a null value.
                var verb = arg.Split('=');
                var value = verb.Length > 1 ? verb[1] : null;
                // EbayJobs is built on the first eBay verb other than ebay-sample, so ebay-sample
                // can put rows in before the constructor reads the Pending rows. Later eBay verbs
                // share this instance and its listings.
                if (verb[0].StartsWith("ebay-") && verb[0] != "ebay-sample" && ebay == null)
                {
                    ebay = new EbayJobs(siteId);
                }
                switch (verb[0])
                {
                    case "amazon-products":
                        Console.WriteLine(amazon.PostProducts(amazon.Products()));
                        break;
                    case "amazon-feeds":
                        Console.WriteLine(amazon.PostFeeds(amazon.Products()));
                        break;
                    case "amazon-fulfil":
                        Console.WriteLine(amazon.FulfillOrders(amazon.DispatchedOrders()));
                        break;
                    case "amazon-status":
                        // Without a value, the id comes from the newest fulfilment response in the
                        // Amazon logs.
                        Console.WriteLine(amazon.FeedStatus(value ?? amazon.LastFulfilmentFeedId()));
                        break;
                    case "amazon-report":
                        Console.WriteLine(amazon.RequestReport(AmazonReportType._GET_MERCHANT_LISTINGS_DATA_));
                        break;
                    case "amazon-categories":
                        // Category 0 gives the top level.
                        foreach (var category in amazon.Categories(long.Parse(value ?? "0")))
                        {
                            Console.WriteLine("level " + category.CategoryLevel + ", parent " + category.ParentId);
                        }
                        break;
                    case "ebay-sample":
                        Console.WriteLine(EbaySample.Put(siteId));
                        break;
                    case "ebay-list":
                        Print(ebay.List());
                        break;
                    case "ebay-items":
                        Print(ebay.Items());
                        break;
                    case "ebay-revise":
                        Print(ebay.Revise());
                        break;
                    case "ebay-relist":
                        Print(ebay.EndAndRelist());
                        break;
                    case "ebay-sales":
                        Print(ebay.CompleteSales(value ?? "Royal Mail"));
                        break;
                    case "ebay-categories":
                        Print(ebay.Categories(long.Parse(value ?? "0")));
                        break;
                    // Verbs before the unknown one have already run.
                    default:
                        Console.Error.WriteLine("Verbs: amazon-products (H1), amazon-feeds (H2), amazon-fulfil (H3), amazon-status[=feed id] (H4), amazon-report (H5), amazon-categories[=category id] (H6); ebay-sample, ebay-list, ebay-items, ebay-revise, ebay-relist, ebay-sales[=courier], ebay-categories[=category id] (H7)");
                        return 1;
                }
            }
            // Zero is also returned when no verbs are given.
            return 0;
        }

        /// <summary>
        /// The eBay jobs are iterators, so their calls happen only while this loop enumerates them,
        /// one printed line at a time.
        /// </summary>
        private static void Print(System.Collections.Generic.IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                Console.WriteLine(line);
            }
        }
    }
}
