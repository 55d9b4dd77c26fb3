using System;
using System.Collections.Generic;
using System.Linq;
using _BelvirioCore.Classes;
using _BelvirioData;
using eBay.Service;
using eBay.Service.Core.Soap;

namespace Marketplace
{
    /// <summary>
    /// The eBay calls of the CMS's admin (job H7), with the site's eBay settings (Site_Select_ById) and its stock rows
    /// waiting for eBay (StockPortalItems_SelectByStatusType "Pending", "EBAY"): a listing a stock number, with a
    /// variation a size where it has more than one. The eBay SDK stand-in keeps what it received only while the process
    /// runs, so the jobs run in turn in one process, each on the listings of the one before.
    /// </summary>
    public class EbayJobs
    {
        private readonly Ebay _ebay;
        private readonly List<StockPortalItems_SelectByStatusTypeResult> _rows;
        private readonly Dictionary<string, ItemType> _listed = new Dictionary<string, ItemType>();

        public EbayJobs(long siteId)
        {
            var site = Helper.DataConnection.Site_Select_ById(siteId).Single();
            _ebay = new Ebay { ApiServerURl = site.EbayApiServerUrl, ApiToken = site.EbayApiToken, Site = SiteCodeType.UK, BelvirioSiteId = siteId, EnableLogging = true };
            _rows = Helper.DataConnection.StockPortalItems_SelectByStatusType("Pending", "EBAY").ToList();
        }

        public IEnumerable<string> List()
        {
            foreach (var stock in _rows.GroupBy(r => r.StockNo))
            {
                var item = new ItemType { SKU = stock.Key, ListingDuration = stock.First().Duration, Quantity = stock.First().PortalQty };
                if (stock.Count() > 1)
                {
                    item.Variations = new VariationsType { Variation = new VariationTypeCollection() };
                    item.Variations.Variation.AddRange(stock.Select(r => new VariationType { SKU = r.StockNo + "-" + r.SizeName, Quantity = r.PortalQty, StartPrice = new AmountType { Value = r.PortalCost } }));
                }
                item.ItemID = _ebay.ListFixedPricedItem(item);
                _listed[stock.Key] = item;
                foreach (var row in stock)
                {
                    row.ForeignId = item.ItemID;
                }
                yield return stock.Key + " listed as " + item.ItemID;
            }
        }

        /// <summary>
        /// Each listing looked up by its item id and by its SKU, and the variations of the listings of the stock rows.
        /// </summary>
        public IEnumerable<string> Items()
        {
            foreach (var item in _listed.Values)
            {
                yield return item.ItemID + ": SKU " + _ebay.GetEbayItemEbayId(item.ItemID).SKU + ", by SKU " + _ebay.GetEbayItemSku(item.SKU).ItemID;
            }
            foreach (var variation in _ebay.EbayGetInventoryItems(_rows))
            {
                yield return variation.EbayItemId + " " + variation.ItemSku + ": " + variation.Qty + " at " + variation.Cost + ", " + variation.ListingDuration;
            }
        }

        /// <summary>
        /// The listings without variations revised to the stock level of their row.
        /// </summary>
        public IEnumerable<string> Revise()
        {
            foreach (var row in _rows.Where(r => _listed[r.StockNo].Variations == null))
            {
                var item = _listed[row.StockNo];
                item.Quantity = row.StockLevel;
                _ebay.ReviseFixedPriceItem(item);
                yield return item.ItemID + " revised: quantity " + _ebay.GetEbayItemEbayId(item.ItemID).Quantity;
            }
        }

        /// <summary>
        /// Every listing ended, then listed again; a relisted listing has a new item id.
        /// </summary>
        public IEnumerable<string> EndAndRelist()
        {
            foreach (var item in _listed.Values)
            {
                var ended = item.ItemID;
                _ebay.EndFixedPriceItem(ended);
                item.ItemID = _ebay.ReListFixedPricedItem(item, ended);
                _rows.Where(r => r.ForeignId == ended).ToList().ForEach(r => r.ForeignId = item.ItemID);
                yield return ended + " ended, relisted as " + item.ItemID;
            }
        }

        /// <summary>
        /// The sales of the last day, each completed: paid, shipped with its tracking number, and the buyer's feedback left.
        /// </summary>
        public IEnumerable<string> CompleteSales(string courier)
        {
            // Stands in for a buyer on eBay: one order for the first listing.
            var first = _listed.Values.First();
            TradingApiServer.GetSeller(_ebay.ApiToken).Orders.Add(new OrderType { OrderID = "ORDER-" + first.ItemID, OrderStatus = OrderStatusCodeType.Completed, CreatedTime = DateTime.Now, TransactionArray = new TransactionTypeCollection { new TransactionType { OrderLineItemID = first.ItemID + "-1" } } });

            foreach (var order in _ebay.GetOrders(OrderStatusCodeType.Completed, DateTime.Now.AddDays(-1)))
            {
                foreach (var line in order.TransactionArray)
                {
                    Ebay.CompleteSale(_ebay, order.OrderID, line.OrderLineItemID, true, "TRACK-" + line.OrderLineItemID, courier, DateTime.Now, CommentTypeCodeType.Positive, "Thank you for your order", null);
                }
            }
            foreach (var order in _ebay.GetOrders(OrderStatusCodeType.Completed, DateTime.Now.AddDays(-1)))
            {
                yield return order.OrderID + ": paid " + order.PaidTime + ", shipped " + order.ShippedTime + ", " + string.Join(", ", order.ShipmentTrackingDetails.Select(t => t.ShippingCarrierUsed + " " + t.ShipmentTrackingNumber));
            }
        }

        /// <summary>
        /// eBay's category tree written to the database, and the categories under categoryId (0 for the top level).
        /// </summary>
        public IEnumerable<string> Categories(long categoryId)
        {
            // Stands in for the categories eBay publishes for the site: a top-level category is its own parent.
            var categories = TradingApiServer.GetSite(SiteCodeType.UK).Categories;
            if (categories.Count == 0)
            {
                categories.Add(new CategoryType { CategoryID = "11450", CategoryParentID = new StringCollection(new[] { "11450" }), CategoryName = "Clothes, Shoes & Accessories", CategoryLevel = 1 });
                categories.Add(new CategoryType { CategoryID = "15687", CategoryParentID = new StringCollection(new[] { "11450" }), CategoryName = "T-Shirts", CategoryLevel = 2 });
                categories.Add(new CategoryType { CategoryID = "20625", CategoryParentID = new StringCollection(new[] { "20625" }), CategoryName = "Kitchen, Dining & Bar", CategoryLevel = 1 });
            }
            _ebay.EbayCategoryUpdate();
            return Ebay.PortalEbayCategories(categoryId).Select(c => "level " + c.CategoryLevel + ", parent " + c.ParentId);
        }
    }
}
