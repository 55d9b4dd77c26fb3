using System;
using System.Configuration;
using _BelvirioCore.Classes;
using _BelvirioCore.Services;

namespace Marketplace
{
    /// <summary>
    /// Makes the marketplace calls of the CMS's admin for the site of the SiteId setting, one verb per job;
    /// verbs given together run in turn in one process (the MWS stand-in keeps what it received only while
    /// the process runs), e.g. "Marketplace.exe amazon-products amazon-feeds".
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Helper.SetupDependencyInjection(true, new GlobalOptions());
            var amazon = new AmazonJobs(long.Parse(ConfigurationManager.AppSettings["SiteId"]));

            foreach (var arg in args)
            {
                var verb = arg.Split('=');
                var value = verb.Length > 1 ? verb[1] : null;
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
                        Console.WriteLine(amazon.FeedStatus(value ?? amazon.LastFulfilmentFeedId()));
                        break;
                    case "amazon-report":
                        Console.WriteLine(amazon.RequestReport(AmazonReportType._GET_MERCHANT_LISTINGS_DATA_));
                        break;
                    case "amazon-categories":
                        foreach (var category in amazon.Categories(long.Parse(value ?? "0")))
                        {
                            Console.WriteLine("level " + category.CategoryLevel + ", parent " + category.ParentId);
                        }
                        break;
                    default:
                        Console.Error.WriteLine("Verbs: amazon-products (H1), amazon-feeds (H2), amazon-fulfil (H3), amazon-status[=feed id] (H4), amazon-report (H5), amazon-categories[=category id] (H6)");
                        return 1;
                }
            }
            return 0;
        }
    }
}
