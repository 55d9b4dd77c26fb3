/*
 * Sends the stock count of every given product as one inventory feed and queues a status work item
 * for the submission. Each product becomes one Inventory message keyed by its colour-and-size SKU,
 * with no filtering. AmazonHelper.SaveXml saves the envelope, and the id it returns is what
 * SubmitFeed sends. The response is also saved, and an AmazonFeedStatusWork labelled Inventory is
 * queued with the submission id and the products.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using MarketplaceWebService.Model;
using MarketplaceWebService.Xml;
using System;

namespace _BelvirioCore.Classes
{
    public class AmazonInventoryFeedWork : AmazonQueuedWork
    {
        public AmazonInventoryFeedWork(AmazonSettings settings) : base(settings)
        {
        }

        public List<EbayAmazonProduct> Products { get; set; }
        public bool Purge { get; set; }

        public override void DoWork()
        {
            var helper = new AmazonHelper(Settings);

            // The header and type are set here and the messages attached after the loop;
            // PurgeAndReplaceSpecified tracks Purge so the purge flag is written only when it is
            // true.
            var feed = new AmazonEnvelope
                           {
                               PurgeAndReplace = Purge,
                               PurgeAndReplaceSpecified = Purge,
                               Header = new Header
                                            {
                                                DocumentVersion = "1.1",
                                                MerchantIdentifier = Settings.MerchantId,
                                            },
                               MessageType = AmazonEnvelopeMessageType.Inventory,
                           };

            var message = new List<AmazonEnvelopeMessage>();

            var logline = string.Empty;

            foreach (var product in Products)
            {
                // The log text is _CODE-SIZE per product, e.g. _AB1-7; the leading underscore is
                // trimmed later and underscores become commas in the saved descriptions.
                logline = logline + "_" + product.StockCode + "-" + product.StockSizeId;

                // The quantity is sent as text from StockCount, e.g. 12 becomes "12".
                var inventory = new Inventory
            {
                Item = product.StockCount.ToString(),
                SKU = product.StockCode + "-C" + product.StockColourId + "-S" + product.StockSizeId
            };

            message.Add(new AmazonEnvelopeMessage
            {
                MessageID = (helper.MessageId++).ToString(),
                Item = inventory
            });
            }

            logline = logline.Trim("_".ToCharArray());

            // With an empty product list the envelope carries no messages yet is still saved and
            // submitted.
            feed.Message = message.ToArray();

            var id =
                AmazonHelper.SaveXml(
                    "AmazonMessage_SubmitInventoryFeedRequest_" + logline.FirstOrDefault(), ReportCategory.ProductsPosts, feed,
                    new XmlSerializer(typeof(AmazonEnvelope), new Type[] { typeof(Sports) }), "InventoryFeedRequest: - " + logline.Replace("_", ",")
                    );
            

            var response = helper.SubmitFeed(id, AmazonFeedType._POST_INVENTORY_AVAILABILITY_DATA_);

            var submissionId = response.SubmitFeedResult.FeedSubmissionInfo.FeedSubmissionId;

            AmazonHelper.SaveXml("AmazonMessage_SubmitInventoryFeedResponse_" + logline.FirstOrDefault() + "_" + submissionId, ReportCategory.ProductsPosts, response.ToXML(),
                                 "InventoryFeedResponse: - " + logline.Replace("_", ",") + " AmazonId: " + submissionId
                );

            WorkerThread.Current.Add(new AmazonFeedStatusWork(Settings)
            {
                SubmissionId = submissionId, 
                Products = Products,
                StatusType = "Inventory"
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
        /// Always false; the inventory work does not ask to run again.
        /// </summary>
        public override bool ReQueue
        {
            get { return false; }
        }
    }
}
