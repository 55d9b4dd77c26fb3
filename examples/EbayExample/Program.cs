using System;
using System.Configuration;
using _BelvirioCore.Classes;
using _BelvirioCore.Services;

namespace Marketplace
{
    /// <summary>
    /// Makes the eBay calls of the CMS's admin for the site of the SiteId setting, one verb per job, in turn in one
    /// process, e.g. "EbayExample.exe ebay-sample ebay-list ebay-items ebay-revise ebay-relist ebay-sales ebay-categories".
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Helper.SetupDependencyInjection(true, new GlobalOptions());
            var siteId = long.Parse(ConfigurationManager.AppSettings["SiteId"]);
            EbayJobs ebay = null;

            foreach (var arg in args)
            {
                var verb = arg.Split('=');
                var value = verb.Length > 1 ? verb[1] : null;
                if (verb[0] != "ebay-sample" && ebay == null)
                {
                    ebay = new EbayJobs(siteId);
                }
                switch (verb[0])
                {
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
                    default:
                        Console.Error.WriteLine("Verbs: ebay-sample, ebay-list, ebay-items, ebay-revise, ebay-relist, ebay-sales[=courier], ebay-categories[=category id] (H7)");
                        return 1;
                }
            }
            return 0;
        }

        private static void Print(System.Collections.Generic.IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                Console.WriteLine(line);
            }
        }
    }
}
