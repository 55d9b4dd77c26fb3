/*
 * Sends one price feed for the given products and queues a status work item labelled Price for the
 * submission. Each product becomes a Price message holding its SKU and a StandardPrice in the
 * configured currency. AmazonHelper.SaveXml saves the envelope and returns the id that SubmitFeed
 * sends. The response is saved under the same log text together with the submission id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using MarketplaceWebService.Model;
using MarketplaceWebService.Xml;
using System;

namespace _BelvirioCore.Classes
{
    public class AmazonPriceFeedWork : AmazonQueuedWork
    {
        public AmazonPriceFeedWork(AmazonSettings settings) : base(settings)
        {
        }

        public List<EbayAmazonProduct> Products { get; set; }
        public bool Purge { get; set; }

        public override void DoWork()
        {
            var helper = new AmazonHelper(Settings);

            var feed = new AmazonEnvelope
            {
                PurgeAndReplace = Purge,
                PurgeAndReplaceSpecified = Purge,
                Header = new Header
                {
                    DocumentVersion = "1.1",
                    MerchantIdentifier = Settings.MerchantId,
                },
                MessageType = AmazonEnvelopeMessageType.Price,
            };

            var message = new List<AmazonEnvelopeMessage>();

            var logline = string.Empty;

            foreach (var product in Products)
            {
                logline = logline + "_" + product.StockCode + "-" + product.StockSizeId;

                // The currency is found by matching the name of Settings.Currency against
                // BaseCurrencyCodeWithDefault; Enum.Parse throws when no member has that name,
                // which ends DoWork before anything is saved or submitted.
                var price = new Price
                {
                    SKU = product.StockCode + "-C" + product.StockColourId + "-S" + product.StockSizeId,
                    StandardPrice = new OverrideCurrencyAmount
                    {
                        Value = product.Price,
                        currency = (BaseCurrencyCodeWithDefault)Enum.Parse(typeof(BaseCurrencyCodeWithDefault), Settings.Currency.ToString())
                    }
                };

                // Each message takes the next number from Settings.MessageId, post-incremented.
                message.Add(new AmazonEnvelopeMessage
                {
                    MessageID = (Settings.MessageId++).ToString(),
                    Item = price
                });
            }

            // Trimming drops the leading underscore, e.g. _AB1-7_CD2-4 becomes AB1-7_CD2-4, which
            // the descriptions show as AB1-7,CD2-4.
            logline = logline.Trim("_".ToCharArray());

            feed.Message = message.ToArray();

            var id =
                AmazonHelper.SaveXml(
                    "AmazonMessage_SubmitPriceFeedRequest_" + logline.FirstOrDefault(), ReportCategory.ProductsPosts, feed,
                    new XmlSerializer(typeof(AmazonEnvelope), new Type[] { typeof(Sports) }), "PriceFeedSubmitted: - " + logline.Replace("_", ",")
                    );

            var response = helper.SubmitFeed(id, AmazonFeedType._POST_PRODUCT_PRICING_DATA_);
            var submissionId = response.SubmitFeedResult.FeedSubmissionInfo.FeedSubmissionId;

            AmazonHelper.SaveXml("AmazonMessage_SubmitPriceFeedResponse_" + logline.FirstOrDefault() + "_" + submissionId, ReportCategory.ProductsPosts, response.ToXML(),
                                 "PriceFeedResponse: - " + logline.Replace("_", ",") + " AmazonId: " + submissionId
                );

            // The status work receives the submission id, the product list and the label Price.
            WorkerThread.Current.Add(new AmazonFeedStatusWork(Settings)
            {
                SubmissionId = submissionId, 
                Products = Products,
                StatusType = "Price",
            });
        }

        public override int Delay
        {
            get
            {
                return 120;
            }
        }

        /// <summary>
        /// Always false for the price work.
        /// </summary>
        public override bool ReQueue
        {
            get { return false; }
        }
    }
}
