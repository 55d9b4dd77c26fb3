/*
 * Turns the queued products into one product-data feed, submits it, and ties this work's
 * completion to the status work that follows the submission. Products without a StandardProductId
 * of the form TYPE:VALUE are left out. The rest are sent with description, dimension and variation
 * data, or with only SKU, identifier and condition when OnlySubmitBasicData is set. Each SKU sent
 * is recorded in helper.ProductsBeingAdded, the set the relationship work checks before sending.
 * The envelope is serialized to text so an element name can be rewritten, then saved and
 * submitted, and a status work is queued.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using MarketplaceWebService.Model;
using MarketplaceWebService.Xml;

namespace _BelvirioCore.Classes
{
    public class AmazonProductFeedWork : AmazonQueuedWork
    {
        public AmazonProductFeedWork(AmazonSettings settings) : base(settings)
        {
            // Starts with an empty list, so DoWork on a fresh instance builds an empty feed
            // instead of meeting a null list.
            Products = new List<EbayAmazonProduct>();
        }

        public List<EbayAmazonProduct> Products { get; set; }
        public int BatchId { get; set; }
        public bool Purge { get; set; }
        /// <summary>
        /// When true, each message carries a BasicProduct with SKU, identifier and condition only.
        /// </summary>
        public bool OnlySubmitBasicData { get; set; }

        public override void DoWork()
        {
            var helper = new AmazonHelper(Settings);

            var productsToAdd = new AmazonEnvelope
            {
                PurgeAndReplace = Purge,
                PurgeAndReplaceSpecified = Purge,
                Header = new Header
                {
                    DocumentVersion = "1.1",
                    MerchantIdentifier = Settings.MerchantId
                },
                MessageType = AmazonEnvelopeMessageType.Product
            };

            var message = new List<AmazonEnvelopeMessage>();

            var logline = string.Empty;

            foreach (var product in Products)
            {
                // Any exception while building one product, such as an identifier with no colon or
                // an unknown type name, leaves that product out of the feed, and the loop goes on
                // with the next product.
                try
                {
                    var prod = new Product
                    {
                        Condition = new ConditionInfo
                        {
                            ConditionType = ConditionType.New,
                            ConditionNote = product.ConditionNote,
                        },
                        ExternalProductUrl = product.Link,
                        SKU = product.StockCode + "-C" + product.StockColourId + "-S" + product.StockSizeId
                    };

                    // Unlike the other feeds, the log text here uses the full SKU, e.g.
                    // _AB1-C3-S7.
                    logline = logline + "_" + product.StockCode + "-C" + product.StockColourId + "-S" + product.StockSizeId;

                    //Only products with a barcode number are added.
                    if (!string.IsNullOrEmpty(product.StandardProductId) && product.StandardProductId.Length >= 5)
                    {

                        // Expects TYPE:VALUE, e.g. EAN:1234567890123 gives type EAN and value
                        // 1234567890123; the type part must match a StandardProductIDType member
                        // name.
                        var spidValue = product.StandardProductId.Split(":".ToCharArray());

                        prod.StandardProductID = new StandardProductID
                        {
                            Type = (StandardProductIDType)Enum.Parse(typeof(StandardProductIDType), spidValue[0]),
                            Value = spidValue[1]
                        };

                        var isRelation = product.Relation != null;

                        // Every product is sent as Sports with product type SportingGoods; the
                        // serializer below is built with Sports as an extra type so it can write
                        // this object.
                        prod.ProductData = new ProductProductData {
                            Item = new Sports
                            {
                                ProductType = SportsProductType.SportingGoods
                            }
                        };

                        prod.DescriptionData = new ProductDescriptionData();
                        // Each text field is copied only when the product has a value; a null
                        // leaves the field as the new object holds it.
                        prod.DescriptionData.Title = product.ProductTitle ?? prod.DescriptionData.Title;
                        prod.DescriptionData.Description = product.ProductDescription ?? prod.DescriptionData.Description;
                        prod.DescriptionData.Manufacturer = product.Manufacturer ?? prod.DescriptionData.Manufacturer;
                        prod.DescriptionData.Brand = product.Brand ?? prod.DescriptionData.Brand;
                        prod.DescriptionData.SearchTerms = product.Keywords ?? prod.DescriptionData.SearchTerms;
                        prod.DescriptionData.RecommendedBrowseNode = product.Categories ?? prod.DescriptionData.RecommendedBrowseNode;

                        // If any one of height, width, length or weight is above zero, all three
                        // lengths in CM and the weight in KG are sent; e.g. weight 1.5 alone also
                        // sends height, width and length as 0 CM.
                        if (((product.Height > 0) || (product.Width > 0) || (product.Length > 0)) || (product.Weight > 0))
                        {
                            prod.DescriptionData.ItemDimensions = new Dimensions
                            {
                                Height = new LengthDimension()
                                {
                                    unitOfMeasure = LengthUnitOfMeasure.CM,
                                    Value = product.Height
                                },
                                Width = new LengthDimension()
                                {
                                    unitOfMeasure = LengthUnitOfMeasure.CM,
                                    Value = product.Width
                                },
                                Length = new LengthDimension()
                                {
                                    unitOfMeasure = LengthUnitOfMeasure.CM,
                                    Value = product.Length
                                }
                            };

                            prod.DescriptionData.ShippingWeight = new PositiveWeightDimension
                            {
                                unitOfMeasure = WeightUnitOfMeasure.KG,
                                Value = product.Weight
                            };
                        }

                        if (isRelation)
                        {

                            // Relation reads PARENT:theme for a parent, and its theme name is
                            // parsed into SportsVariationDataVariationTheme; any other first part
                            // marks a child, which gets colour and size, and the rest of the text
                            // is not read.
                            var parentSku = product.Relation.Split(":".ToCharArray());
                            prod.ProductData.Item.VariationData = new SportsVariationData()
                            {
                                ParentageSpecified = true
                            };
                            if (parentSku[0] == "PARENT")
                            {
                                prod.ProductData.Item.VariationData.VariationTheme = (SportsVariationDataVariationTheme)Enum.Parse(typeof(SportsVariationDataVariationTheme), product.Relation.Split(":".ToCharArray())[1].ToString());
                                prod.ProductData.Item.VariationData.VariationThemeSpecified = true;
                            }
                            else
                            {
                                prod.ProductData.Item.VariationData.Parentage = SportsVariationDataParentage.child;
                                prod.ProductData.Item.VariationData.Color = product.Colour;
                                prod.ProductData.Item.VariationData.Size = product.Size;
                            }
                        }

                        object addProduct;
                        if (OnlySubmitBasicData)
                        {
                            addProduct = new BasicProduct
                            {
                                SKU = prod.SKU,
                                StandardProductID = prod.StandardProductID,
                                Condition = prod.Condition
                            };
                        }
                        else
                        {
                            addProduct = prod;
                        }

                        message.Add(new AmazonEnvelopeMessage
                        {
                            MessageID = (helper.MessageId++).ToString(),
                            Item = addProduct
                        });

                        // The SKU is listed even when only basic data is sent, and
                        // AmazonRelationshipFeedWork holds back while any of its SKUs is listed
                        // here.
                        helper.ProductsBeingAdded.Add(prod.SKU);
                    }
                }
                catch (Exception ex)
                {
                    var exMsg = ex.Message;
                }
            }

            logline = logline.Trim("_".ToCharArray());

            productsToAdd.Message = message.ToArray();

            // Serializing to a string, instead of handing the object to SaveXml, lets the element
            // name be rewritten below before the text is saved.
            var xmlSerializer = new XmlSerializer(typeof(AmazonEnvelope), new Type[] { typeof(Sports) });
            var envelope = string.Empty;
            using (var ms = new MemoryStream())
            {
                var xw = System.Xml.XmlWriter.Create(ms, new System.Xml.XmlWriterSettings { Encoding = Encoding.UTF8 });
                xmlSerializer.Serialize(xw, productsToAdd);

                using (var s = new StreamReader(ms))
                {
                    ms.Flush();
                    // Rewinds the stream so the reader starts from the first byte written.
                    ms.Position = 0;
                    envelope = s.ReadToEnd();
                }
            }

            // Turns any BelvirioBasicProduct element name in the text into Product, the element
            // name the feed expects.
            envelope = envelope.Replace("BelvirioBasicProduct", "Product");

            // Here the log text is split on underscores, so the file name carries the first SKU in
            // full.
            var id =
                AmazonHelper.SaveXml("AmazonProductFeedSubmittedRequest_" + logline.Split('_').FirstOrDefault(),
                                     ReportCategory.ProductsPosts, envelope,
                                     "ProductFeedSubmitted: - " + logline.Replace("_", ","));
            
            var response = helper.SubmitFeed(id, AmazonFeedType._POST_PRODUCT_DATA_);

            var submissionId = response.SubmitFeedResult.FeedSubmissionInfo.FeedSubmissionId;

            var resultId = AmazonHelper.SaveXml("AmazonProductFeedResponse_" + logline.Split('_').FirstOrDefault() + "_" + submissionId,
                                                ReportCategory.ProductsPosts, response.ToXML(),
                                                "ProductFeedResponse: - " + logline.Replace("_", ",") + " AmazonId: " +
                                                submissionId
                                    );

            var work = new AmazonFeedStatusWork(Settings)
            {
                SubmissionId = submissionId,
                Products = Products,
                // Only the full data's status starts the inventory, price and image feeds; the basic pass's
                // only lets the details follow.
                StatusType = OnlySubmitBasicData ? "BasicProduct" : "Product"
            };
            // The handler is attached before the work is queued, so the status work's completion
            // reaches work_OnWorkDone.
            work.OnWorkDone += work_OnWorkDone;
            WorkerThread.Current.Add(work);
        }

        /// <summary>
        /// Passes the status work's done arguments on to this work's own WorkDone, so this work's
        /// completion is signalled when its status work finishes.
        /// </summary>
        private void work_OnWorkDone(QueuedWork sender, QueuedWorkDoneEventArgs e)
        {
            this.WorkDone(e);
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
            get { return false; }
        }

        /// <summary>
        /// Serialized in place of the full Product when OnlySubmitBasicData is set, and holds only
        /// the three members copied from the built product.
        /// </summary>
        [XmlRoot(ElementName = "Product")]
        public class BasicProduct
        {

            /// <summary>
            /// The SKU is written as an XML normalizedString.
            /// </summary>
            [XmlElement(DataType = "normalizedString")]
            public string SKU { get; set; }

            public StandardProductID StandardProductID { get; set; }

            public ConditionInfo Condition { get; set; }

        }
    }
}
