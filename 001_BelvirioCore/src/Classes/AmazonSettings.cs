using System;
using System.Web.Hosting;
using MarketplaceWebService.Xml;

namespace _BelvirioCore.Classes
{
    public class AmazonSettings : IEcomSettings
    {
        #region Constructors

        public AmazonSettings(string merchantId, string mwsAccessKeyId, string mwsSecretKey, string marketPlaceId, string marketPlaceUrl, 
                              BaseCurrencyCode currency, string siteUrl, long siteId)
        {
            this.MerchantId = merchantId;
            this.MwsAccessKeyId = mwsAccessKeyId;
            this.MwsSecretKey = mwsSecretKey;
            this.MarketPlaceId = marketPlaceId;
            this.MarketPlaceUrl = marketPlaceUrl;
            this.Currency = currency;
            this.SiteUrl = siteUrl;
            this.SiteId = siteId;
        }

        #endregion

        #region Public Properties

        public string MerchantId;
        public string MwsAccessKeyId;
        public string MwsSecretKey;
        public string MarketPlaceId;
        public string MarketPlaceUrl;
        public string SiteUrl;
        public long SiteId;
        public BaseCurrencyCode Currency;

        // Tens of seconds since 05/08/2014, when this feature was added, padded right to eight digits
        private static int TimePart
        {
            get { return int.Parse((Math.Floor((DateTime.Now - new DateTime(2014, 8, 5)).TotalSeconds / 10) % 10000000).ToString().PadRight(8, '0')); }
        }

        public int MessageId
        {
            // The time part counts tens of seconds modulo 10,000,000, and PadRight appends zeros
            // to short values, e.g. 1234567 becomes 12345670.
            get
            {
                int t = TimePart;

                // Incremented by 10
                t += 10;

                // A cursor from 0 to 99, held in the cache, added to the time value
                return t + (((int?)HostingEnvironment.Cache["AmazonMessageId_" + this.MerchantId]) ?? 0) % 100;
            }
            // Only assignment of a value read from the getter and incremented is expected;
            // the cursor stored is value - 10 less the current TimePart, kept within 0 to 99.
            set
            {
                int t = value - 10;
                t -= TimePart;
                t = ((t % 100) + 100) % 100;

                HostingEnvironment.Cache["AmazonMessageId_" + this.MerchantId] = t;
            }
        }

        #endregion
    }
}
