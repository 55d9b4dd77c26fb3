/*
 * Sends Amazon shipment confirmations. DoWork turns each OrderToFulfill into one message of an
 * OrderFulfillment envelope and saves the envelope as XML. It then submits that file as a
 * _POST_ORDER_FULFILLMENT_DATA_ feed and saves the submission response under its id. Nothing is
 * requeued, and no feed status check is started here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MarketplaceWebService.Model;
using MarketplaceWebService.Xml;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// One shipped order. Items maps an item key to the quantity shipped, and each pair becomes one
    /// fulfillment item.
    /// </summary>
    public class OrderToFulfill
    {
        public string OrderId { get; set; }

        public AmazonCarrierCode ShippingCarrierCode { get; set; }

        public string ShippingMethod { get; set; }

        public DateTime ShippingDate { get; set; }

        public string ShippingTrackingNumber { get; set; }

        public Dictionary<string, int> Items { get; set; }
    }

    public class AmazonOrderFulfillmentWork : AmazonQueuedWork
    {
        #region Constructors

        public AmazonOrderFulfillmentWork(AmazonSettings settings) : base(settings) { }

        #endregion

        #region Public Properties

        public List<OrderToFulfill> Orders { get; set; }

        #endregion

        #region WorkBase Members

        public override void DoWork()
        {
            var helper = new AmazonHelper(Settings);

            // All orders go into a single envelope, so one feed submission covers the whole batch.
            // An empty Orders list still submits an envelope with no messages.
            var envelope = new AmazonEnvelope
            {
                Header = new Header { DocumentVersion = "1.1", MerchantIdentifier = Settings.MerchantId },
                MessageType = AmazonEnvelopeMessageType.OrderFulfillment
            };

            var messages = new List<AmazonEnvelopeMessage>();

            string orders = string.Empty;

            foreach (var o in Orders)
            {
                // A leading comma is added each time and trimmed after the loop: orders A and B
                // give ",A,B", then "A,B".
                orders += "," + o.OrderId;

                // MessageID reads Settings.MessageId and writes back that value plus one, so the
                // next message gets its own id. FulfillmentDate is the current local time, and an
                // Items entry {"X1": 2} becomes Item X1 with Quantity "2".
                messages.Add(
                    new AmazonEnvelopeMessage
                    {
                        MessageID = (Settings.MessageId++).ToString(),
                        Item = new OrderFulfillment
                        {
                            FulfillmentData = new OrderFulfillmentFulfillmentData
                            {
                                Item = AmazonCarrierCodeExtension.ToCode(o.ShippingCarrierCode),
                                ShippingMethod = o.ShippingMethod,
                                ShipperTrackingNumber = o.ShippingTrackingNumber
                            },
                            FulfillmentDate = DateTime.Now,
                            AmazonOrderID = o.OrderId,
                            Item1 = o.Items.ToList().ConvertAll(kvp => new OrderFulfillmentItem
                            {
                                Item = kvp.Key,
                                Quantity = kvp.Value.ToString()
                            }).ToArray()
                        }
                    }
                    );
            }

            orders = orders.Trim(",".ToCharArray());

            envelope.Message = messages.ToArray();

            // The string SaveXml returns is the file handed to SubmitFeed.
            string fulfillmentFile = AmazonHelper.SaveXml($"AmazonMessage_SubmitFulfillmentOrderRequest_{orders}", ReportCategory.OrderPosts, envelope, $"FulfillmentOrderRequest: {orders.Replace("_", ",")}");

            SubmitFeedResponse fulfillmentFeed = helper.SubmitFeed(fulfillmentFile, AmazonFeedType._POST_ORDER_FULFILLMENT_DATA_);

            // Here the submission id only names and describes the saved response log.
            string fulfillmentSubmissionId = fulfillmentFeed.SubmitFeedResult.FeedSubmissionInfo.FeedSubmissionId;

            AmazonHelper.SaveXml($"AmazonMessage_FulfillmentOrderResponse_{orders}_{fulfillmentSubmissionId}", ReportCategory.OrderPosts, fulfillmentFeed.ToXML(), $"FulfillmentOrderResponse: {fulfillmentSubmissionId} - {orders.Replace("_", ",")}");

        }

        public override int Delay => 120;

        public override bool ReQueue => false;


        #endregion
    }
}
