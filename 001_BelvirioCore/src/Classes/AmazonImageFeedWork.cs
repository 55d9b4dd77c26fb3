/*
 * Builds one product-image feed from each product's comma-separated image list, submits it, and
 * queues a status work item for the submission. Each image name becomes an asset URL on the site
 * and is given a slot, Main and then PT1 to PT5. Each image is wrapped in its own envelope
 * message. AmazonHelper.SaveXml saves the request and returns the id that SubmitFeed sends. The
 * response is saved the same way, and the submission id goes to a new AmazonFeedStatusWork on the
 * current worker thread.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using eBay.Service.Core.Soap;
using MarketplaceWebService.Model;
using MarketplaceWebService.Xml;
using System;

namespace _BelvirioCore.Classes
{
    public class AmazonImageFeedWork : AmazonQueuedWork
    {
        public AmazonImageFeedWork(AmazonSettings settings) : base(settings)
        {
        }

        public List<EbayAmazonProduct> Products { get; set; }
        public bool Purge { get; set; }

        public override void DoWork()
        {
            var helper = new AmazonHelper(Settings);

            var message = new List<AmazonEnvelopeMessage>();

            var logline = string.Empty;

            // Holds every URL already added in this run across all products, so a URL shared by
            // two products goes out once; a skipped URL does not use up a slot.
            var addedImages = new StringCollection();

            foreach (var product in Products)
            {
                if (!string.IsNullOrEmpty(product.ImageLocation))
                {
                    // Builds the log text as _CODE-SIZE for each product that has images, e.g.
                    // _AB1-7_CD2-4; the leading underscore is trimmed after the loop.
                    logline = logline + "_" + product.StockCode + "-" + product.StockSizeId;

                    var imageIndex = 0;

                    // Example: "a.jpg,b.jpg,a.jpg" sends a.jpg as Main and b.jpg as PT1; if a
                    // later product lists a.jpg and c.jpg, a.jpg is skipped and c.jpg becomes that
                    // product's Main.
                    foreach (var image in product.ImageLocation.Split(",".ToCharArray()).Distinct())
                    {
                        var imageLocation = string.Format("http://{0}/assets/{1}", Settings.SiteUrl, image);

                        if (!addedImages.Contains(imageLocation))
                        {
                            var imageType = ProductImageImageType.Main;
                            // From the seventh image onward no slot is left, so the remaining
                            // images are not sent.
                            if (imageIndex == 1) imageType = ProductImageImageType.PT1;
                            else if (imageIndex == 2) imageType = ProductImageImageType.PT2;
                            else if (imageIndex == 3) imageType = ProductImageImageType.PT3;
                            else if (imageIndex == 4) imageType = ProductImageImageType.PT4;
                            else if (imageIndex == 5) imageType = ProductImageImageType.PT5;
                            else if (imageIndex > 5) break;

                            // The SKU joins stock code, colour id and size id, e.g. AB1, 3 and 7
                            // give AB1-C3-S7, the same form used by every feed in these files.
                            var productImage = new ProductImage
                            {
                                SKU =
                                    product.StockCode + "-C" + product.StockColourId + "-S" + product.StockSizeId,
                                ImageType = imageType,
                                ImageLocation = imageLocation
                            };

                            // helper.MessageId is post-incremented, so each message in the
                            // envelope takes the next number.
                            message.Add(new AmazonEnvelopeMessage
                            {
                                MessageID = (helper.MessageId++).ToString(),
                                Item = productImage
                            });

                            addedImages.Add(imageLocation);

                            imageIndex++;
                        }
                    }
                }
            }

            logline = logline.Trim("_".ToCharArray());

            // Under XmlSerializer's Specified convention, PurgeAndReplace is written only when
            // Purge is true. With no images at all the envelope has no messages but is still saved
            // and submitted.
            var feed = new AmazonEnvelope
            {
                PurgeAndReplace = Purge,
                PurgeAndReplaceSpecified = Purge,
                Header = new Header
                {
                    DocumentVersion = "1.1",
                    MerchantIdentifier = Settings.MerchantId
                },
                MessageType = AmazonEnvelopeMessageType.ProductImage,
                Message = message.ToArray()
            };
            var id =
                AmazonHelper.SaveXml("AmazonMessage_SubmitImageFeedRequest_" + logline.FirstOrDefault(),
                                     ReportCategory.ProductsPosts, feed,
                                     new XmlSerializer(typeof(AmazonEnvelope), new Type[] { typeof(Sports) }),
                                     "ImageFeedRequest: " + logline.Replace("_", ","));

            var response = helper.SubmitFeed(id, AmazonFeedType._POST_PRODUCT_IMAGE_DATA_);
            addedImages.Clear();
            var submissionId = response.SubmitFeedResult.FeedSubmissionInfo.FeedSubmissionId;

            AmazonHelper.SaveXml("AmazonMessage_SubmitImageFeedResponse_" + logline.FirstOrDefault() + "_" + submissionId, ReportCategory.ProductsPosts, response.ToXML(),
                                 "SubmitImageFeedResponse: " + submissionId + " - " + logline.Replace("_", ",")
                );

            // The status work receives the submission id, the whole product list and the label
            // Image.
            WorkerThread.Current.Add(new AmazonFeedStatusWork(Settings)
            {
                SubmissionId = submissionId, 
                Products = Products,
                StatusType = "Image"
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
        /// Always false for the image work; only the relationship work can set its ReQueue.
        /// </summary>
        public override bool ReQueue
        {
            get { return false; }
        }
    }
}
