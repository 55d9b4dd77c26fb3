/*
 * Submits product parent-child relationships as one feed, but only when none of their SKUs is
 * still listed as being added by the product feed. Every child SKU and parent SKU is gathered and
 * checked against helper.ProductsBeingAdded; on any match nothing is sent and ReQueue becomes
 * true. Otherwise each Relationship becomes one message, and the envelope is saved, submitted and
 * its response saved. An AmazonFeedStatusWork labelled Relationship is then queued with the
 * submission id and the Purge flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using MarketplaceWebService.Model;
using MarketplaceWebService.Xml;
using System;

namespace _BelvirioCore.Classes
{
    public class AmazonRelationshipFeedWork : AmazonQueuedWork
    {
        /// <summary>
        /// Set on every DoWork run and read back through ReQueue.
        /// </summary>
        private bool _reQueue;

        public AmazonRelationshipFeedWork(AmazonSettings settings) : base(settings)
        {
        }

        public List<Relationship> Relationships { get; set; }
        public bool Purge { get; set; }

        public override void DoWork()
        {
            var helper = new AmazonHelper(Settings);

            // Collects the child SKUs of every relationship and then adds each parent SKU, e.g.
            // parent P1 with children C1 and C2 gives C1, C2, P1.
            var skus = Relationships.SelectMany(r => r.Relation).Select(rc => rc.SKU).ToList();
            skus.AddRange(Relationships.Select(r => r.ParentSKU));

            // One SKU still being added is enough to hold back the whole feed for this run.
            if (skus.Any(p => helper.ProductsBeingAdded.Contains(p)))
            {
                _reQueue = true;
            }
            else
            {
                // Cleared so that a run which sends the feed does not ask to be requeued.
                _reQueue = false;
                var feed = new AmazonEnvelope
                {
                    PurgeAndReplace = Purge,
                    PurgeAndReplaceSpecified = Purge,
                    Header = new Header
                    {
                        DocumentVersion = "1.1",
                        MerchantIdentifier = Settings.MerchantId,
                    },
                    MessageType = AmazonEnvelopeMessageType.Relationship,
                };

                var message = new List<AmazonEnvelopeMessage>();

                var logline = string.Empty;

                foreach (var relationship in Relationships)
                {
                    // The log text lists parent SKUs only, e.g. _P1_P2 becomes P1,P2 in the
                    // descriptions.
                    logline = logline + "_" + relationship.ParentSKU;

                    message.Add(new AmazonEnvelopeMessage
                    {
                        MessageID = (helper.MessageId++).ToString(),
                        Item = relationship
                    });
                }
                logline = logline.Trim("_".ToCharArray());

                feed.Message = message.ToArray();

                var id =
                    AmazonHelper.SaveXml(
                        "AmazonMessage_SubmitRelationshipFeedRequest_" + logline.FirstOrDefault(), ReportCategory.ProductsPosts, feed,
                        new XmlSerializer(typeof(AmazonEnvelope), new Type[] { typeof(Sports) }), "RelationshipFeedRequest: " + logline.Replace("_", ",")
                        );

                var response = helper.SubmitFeed(id, AmazonFeedType._POST_PRODUCT_RELATIONSHIP_DATA_);

                var submissionId = response.SubmitFeedResult.FeedSubmissionInfo.FeedSubmissionId;

                AmazonHelper.SaveXml("AmazonMessage_SubmitRelationshipFeedResponse_" + logline.FirstOrDefault() + "_" + submissionId, ReportCategory.ProductsPosts, response.ToXML(),
                                     "RelationshipFeedResponse: " + submissionId + " - " + logline.Replace("_", ",")
                    );

                // Unlike the other feeds, no product list is handed over, only the submission id,
                // the label and Purge.
                WorkerThread.Current.Add(new AmazonFeedStatusWork(Settings)
                {
                    SubmissionId = submissionId, 
                    StatusType = "Relationship",
                    Purge = this.Purge
                });
            }
        }

        public override int Delay
        {
            get
            {
                return 120;
            }
        }

        public override bool ReQueue
        {
            get { return _reQueue; }
        }
    }
}
