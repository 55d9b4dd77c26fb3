// Stands in for eBay's Trading API behind the eBay .NET SDK: keeps, per seller (auth token), the listings
// and orders it has been given, and per site the categories and detail lists, and answers every call
// from them. The store is static and public, so a test can see what was sent and put in what a buyer or
// eBay itself would have made (orders, categories, details).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using eBay.Service.Call;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service
{
    public static class TradingApiServer
    {
        private static readonly object Sync = new object();
        private static long _lastItemId = 110000000000;

        public static Dictionary<string, Seller> Sellers { get; } = new Dictionary<string, Seller>();
        public static Dictionary<SiteCodeType, SiteData> Sites { get; } = new Dictionary<SiteCodeType, SiteData>();

        public class Listing
        {
            public ItemType Item { get; set; }
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public bool Ended { get; set; }
        }

        public class Seller
        {
            public List<Listing> Listings { get; } = new List<Listing>();
            public OrderTypeCollection Orders { get; } = new OrderTypeCollection();
        }

        public class SiteData
        {
            public CategoryTypeCollection Categories { get; } = new CategoryTypeCollection();
            public ShippingPackageDetailsTypeCollection ShippingPackageDetails { get; } = new ShippingPackageDetailsTypeCollection();
            public PaymentOptionDetailsTypeCollection PaymentOptionDetails { get; } = new PaymentOptionDetailsTypeCollection();
        }

        public static Seller GetSeller(string token)
        {
            lock (Sync)
            {
                if (!Sellers.TryGetValue(token, out var seller))
                {
                    Sellers[token] = seller = new Seller();
                }
                return seller;
            }
        }

        public static SiteData GetSite(SiteCodeType site)
        {
            lock (Sync)
            {
                if (!Sites.TryGetValue(site, out var data))
                {
                    Sites[site] = data = new SiteData();
                }
                return data;
            }
        }

        internal static void Answer(ApiCall call, string token)
        {
            var seller = GetSeller(token);
            lock (Sync)
            {
                call.Answer(seller);
            }
        }

        internal static string List(Seller seller, ItemType item)
        {
            var now = DateTime.Now;
            item = Copy(item);
            item.ItemID = (++_lastItemId).ToString();
            seller.Listings.Add(new Listing { Item = item, StartTime = now, EndTime = now.Add(Duration(item.ListingDuration)) });
            return item.ItemID;
        }

        // What is sent and what comes back are copies, as they are through the Trading API's messages: a caller
        // changing its item afterwards changes nothing here.
        internal static T Copy<T>(T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var text = new StringWriter())
            {
                serializer.Serialize(text, value);
                using (var reader = new StringReader(text.ToString()))
                {
                    return (T)serializer.Deserialize(reader);
                }
            }
        }

        internal static Listing Find(Seller seller, string itemId)
        {
            var listing = seller.Listings.FirstOrDefault(l => l.Item.ItemID == itemId);
            if (listing == null)
            {
                throw new ApiException("Item " + itemId + " was not found for this seller.");
            }
            return listing;
        }

        internal static Listing FindActive(Seller seller, string itemId)
        {
            var listing = Find(seller, itemId);
            if (listing.Ended)
            {
                throw new ApiException("Item " + itemId + " has ended.");
            }
            return listing;
        }

        internal static bool HasSku(ItemType item, string sku)
        {
            return item.SKU == sku || (item.Variations?.Variation?.Any(v => v.SKU == sku) ?? false);
        }

        private static TimeSpan Duration(string listingDuration)
        {
            // "Days_N" lists for N days; "GTC" renews every 30 days.
            if (listingDuration != null && listingDuration.StartsWith("Days_") && int.TryParse(listingDuration.Substring(5), out var days))
            {
                return TimeSpan.FromDays(days);
            }
            return TimeSpan.FromDays(30);
        }
    }
}
