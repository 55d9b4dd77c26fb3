/*
 * Serves the site's sitemap as XML or as an HTML link list, with the path choosing the format and
 * query flags choosing the contents. ProcessRequest loads the site map rows once and builds one of
 * four results: a urlset of page items, a urlset of products, an image sitemap string from
 * ImageSiteMapBuilder, or an index whose entries point back to this handler with other flags. The
 * nested model classes hold those entries. XmlSerializer writes them as XML and SiteMapBase.ToHtml
 * renders the HTML view. A content=true request with id -1 streams a static sitemap.xml from the
 * site root instead.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using System.Xml;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.Handlers
{
    /// <summary>
    /// Serves Sitemap.xml file
    /// <remarks>
    /// http://www.sitemaps.org/protocol.php#location
    /// </remarks>
    /// </summary>
    public class SitemapHandler : IHttpHandler
    {

        #region Static Members

        /// <summary>
        /// Opening tags for the page that ToHtml builds; BottomHtml closes the same tags after the
        /// list items.
        /// </summary>
        const string TopHtml = "<html><head><title>Sitemap</title></head><body><ul>";
        const string BottomHtml = "</ul></body></html>";

        #endregion

        #region Serializer Instances

        /// <summary>
        /// Static, so one serializer per document type is shared by every handler instance; the
        /// constructor assigns each of them.
        /// </summary>
        static XmlSerializer _xsSitemap;
        static XmlSerializer _xsSitemapIndex;
        static XmlSerializer _xsSitemapImages;
        bool _isXml;

        #endregion

        /// <summary>
        /// Initializes a new instance of the SiteMapHandler
        /// </summary>
        public SitemapHandler()
        {
            // Each new handler rebuilds all three shared serializers, replacing whatever an
            // earlier instance assigned.
            _xsSitemap = new XmlSerializer(typeof(SiteMapDoc));
            _xsSitemapIndex = new XmlSerializer(typeof(SiteMapIndexDoc));
            _xsSitemapImages = new XmlSerializer(typeof(SiteMapImageDoc));
        }

        #region IHttpHandler Members

        public bool IsReusable => true;

        public void ProcessRequest(HttpContext context)
        {
            // The extension decides the format: paths ending in .xml get XML, anything else gets
            // the HTML list. This is kept per request, so concurrent requests on the reusable
            // handler each use their own value.
            var isXml = context.Request.Url.AbsolutePath.ToLower().EndsWith(".xml");

            // id defaults to 0, which gives the root index view and turns on the extra index
            // entries added further down.
            long id = 0;

            // A non-numeric id makes long.Parse throw, so the request fails before any output is
            // written.
            if (context.Request["id"] != null) id = long.Parse(context.Request["id"]);

            // Each flag is on only for the exact lowercase string true; values such as True or 1
            // leave it off.
            var isContent = context.Request["content"] == "true";
            var isStock = context.Request["stock"] == "true";
            var isImageSitemap = context.Request["images"] == "true";
            var output = string.Empty;

            // smarter request with &amp; support
            if (context.Request.RawUrl.Contains("amp;stock=true"))
            {
                // A query written with &amp; reaches the server with the key amp;stock instead of
                // stock, so the raw URL is searched as well.
                isStock = true;
            }


            // The database branch is skipped only when content=true comes with id=-1, which is the
            // value the index's custom-file entry uses; every other combination builds a sitemap
            // from the loaded rows.
            if (!isContent || id != -1)
            {

                SiteMapBase sm = new SiteMapBase();
                // All rows are loaded once and sorted by title; every branch below filters this
                // same in-memory list.
                var links = Classes.Helper.Data.belvirio_Tree_Select_SiteMapData().OrderBy(a => a.Title).ToList();

                // Flags are tested in this order, so content wins over stock, and stock wins over
                // images, when several are set.
                if (isContent)
                {
                    // Each page item becomes a url whose Parent is the requested id. With id 0
                    // every entry gets priority 0.8; with id 1 the priority comes from the slash
                    // count, so a page one level below the host gets 0.33.
                    sm = new SiteMapDoc { Urls = links.Where(a => a.TreeObjectType.ToLower() == "pageitem").ToList().ConvertAll(u => SiteUrl.FromLink(u, id)) };
                }
                else if (isStock)
                {
                    sm = new SiteMapDoc { Urls = links.Where(a => a.TreeObjectType.ToLower() == "ecomproduct").ToList().ConvertAll(u => SiteUrl.FromLink(u, id)) };
                }
                else if (isImageSitemap)
                {
                    // Only rows with an image list are kept. The builder's string is written out
                    // as is, so sm is not used for the XML of this branch.
                    var data = links.Where(a=>!string.IsNullOrEmpty(a.ImageList)).ToList();
                    var x = new List<SiteMapUrl>();

                    foreach (var dataResult in data)
                    {
                        // ValidUrl and ImagesFromCommaList both prefix the current request host,
                        // so these URLs follow whatever host the crawler asked for.
                        x.Add(new SiteMapUrl{
                        Location = ValidUrl(dataResult.AliasUrl),
                        Images = ImagesFromCommaList(dataResult.ImageList)});
                    }

                    // sm stays an empty SiteMapBase here, so the HTML view of the image branch
                    // shows an empty list.
                    output = ImageSiteMapBuilder.Build(x);
                    
                }
                else
                {
                    // get index alias
                    string indexUrl = context.Request.Url.AbsoluteUri;
                    // Drops the query so index entries reuse this path: a request for
                    // sitemap.xml?id=0 becomes sitemap.xml?id= before each entry appends its own
                    // id and flags.
                    indexUrl = indexUrl.Contains("?") ? indexUrl.Remove(indexUrl.IndexOf("?")) : indexUrl;
                    indexUrl += "?id=";

                    // get our root pages
                    var rootpages = links.FindAll(delegate(belvirio_Tree_Select_SiteMapDataResult l) { return l.Id == 0; });

                    // A row with no modified date leaves LastModified null; otherwise it is
                    // formatted as yyyy-MM-dd.
                    List<SiteUrl> sitemaps = rootpages.ConvertAll(delegate(belvirio_Tree_Select_SiteMapDataResult l) {

                            return new SiteUrl
                            {
                                LastModified = l.DateModified != null ? l.DateModified.Value.ToString("yyyy-MM-dd") : null,
                                Location = indexUrl + l.Id,
                                Title = l.Title,
                            };
                        });

                    // check for other objects
                    if (id == 0) {

                        // add root sitemaps for other object types
                        var stockRoot = links.OrderByDescending(a => a.DateModified).FirstOrDefault(a => a.TreeObjectType.ToLower() == "ecomproduct");
                        // Both lookups only test whether any product row, or any row with images,
                        // exists; the date ordering does not change that result.
                        var image = links.OrderByDescending(a => a.DateModified).FirstOrDefault(a => !string.IsNullOrEmpty(a.ImageList));

                        // Id -1 with a flag sends the crawler back here for the product or image
                        // sitemap; these entries carry no date.
                        if (stockRoot != null)
                        {
                            sitemaps.Add(new SiteUrl
                            {
                                Location = indexUrl + "-1&stock=true",
                                Title = "Stock",
                                Priority = 1F
                            });
                        }
                        if (image != null)
                        {
                            sitemaps.Add(new SiteUrl
                            {
                                Location = indexUrl + "-1&images=true",
                                Title = "Images",
                                Priority = 1F
                            });
                        }

                        // add support to allow for a custom sitemap
                        if (File.Exists(HttpContext.Current.Server.MapPath("~/sitemap.xml")))
                        {

                            // The custom entry's date is the file's LastAccessTime, and its
                            // content=true with id -1 reaches the static-file branch at the
                            // bottom.
                            var sitemapXml = new FileInfo(HttpContext.Current.Server.MapPath("~/sitemap.xml"));
                            sitemaps.Add(new SiteUrl
                            {
                                LastModified = sitemapXml.LastAccessTime.ToString("yyyy-MM-dd"),
                                Location = indexUrl + "-1&content=true",
                                Title = "Custom Sitemap Data",
                                Priority = 1F
                            });
                        }
                    }


                    // Sitemaps and InternalUrls are one list, so the Content entry added below
                    // lands among these index entries.
                    sm = new SiteMapIndexDoc
                    {
                        Sitemaps = sitemaps
                    };

                    // Only decides whether a Content entry is added. It links to id=1 with
                    // content=true, which lists page items with Parent 1.
                    var content = links.OrderByDescending(a => a.DateModified).FirstOrDefault(a => a.TreeObjectType.ToLower() == "pageitem");
                    if (content != null)
                    {
                        // The entry's date comes from links[0], the first row in title order, not
                        // from the row found above; it is left null when that row has no date.
                        sm.InternalUrls.Add(new SiteUrl
                        {
                            Location = indexUrl + 1 + "&content=true",
                            Title = "Content",
                            LastModified = links[0].DateModified != null ? links[0].DateModified.Value.ToString("yyyy-MM-dd") : null
                        });
                    }
                    
                }

                // Write the site map
                if (isXml)
                {
                    // XML output: a urlset for content and stock, the prebuilt string for images,
                    // and a sitemapindex otherwise.
                    context.Response.ContentType = "text/xml";

                    if (isContent || isStock)
                    {
                        // The serializer was built for SiteMapDoc, which both the content and
                        // stock branches assign to sm; it writes straight to the response stream.
                        _xsSitemap.Serialize(context.Response.OutputStream, sm);
                    }
                    else if (isImageSitemap)
                    {
                        context.Response.Write(output);
                    }
                    else
                    {
                        // Reached only from the index branch, where sm is a SiteMapIndexDoc.
                        _xsSitemapIndex.Serialize(context.Response.OutputStream, sm);
                    }
                }
                else
                {
                    context.Response.ContentType = "text/html";
                    // The HTML list is built from InternalUrls, whatever document type sm holds.
                    context.Response.Write(sm.ToHtml());
                }
            }
            else
            {
                // Serve a static custom sitemap.xml file
                if (File.Exists(HttpContext.Current.Server.MapPath("~/sitemap.xml")))
                {
                    // Runs only when the file exists; otherwise the response is left with no body.
                    context.Response.ContentType = "text/xml";
                    context.Response.WriteFile(HttpContext.Current.Server.MapPath("~/sitemap.xml"));
                }

            }
        }

        #region Sitemap Doc Structurees

        /// <summary>
        /// Sitemap Document
        /// </summary>
        [XmlRoot("urlset", Namespace = "http://www.sitemaps.org/schemas/sitemap/0.9")]
        public class SiteMapDoc : SiteMapBase
        {
            /// <summary>
            /// Gets/Sets the Urls collection
            /// </summary>
            [XmlElement("url", Namespace = "http://www.sitemaps.org/schemas/sitemap/0.9")]
            public List<SiteUrl> Urls
            {
                // Urls is another name for the base list, so changes made through either name
                // affect one collection. The base property is XmlIgnore, so the list is written
                // only as url elements.
                get { return InternalUrls; }
                set { InternalUrls = value; }
            }
        }

        // https://support.google.com/webmasters/answer/178636?hl=en
        [XmlRoot("urlset", Namespace = "http://www.sitemaps.org/schemas/sitemap/0.9")]
        public class SiteMapImageDoc : SiteMapBase
        {
            /// <summary>
            /// Same shape as SiteMapDoc: url elements over the shared base list.
            /// </summary>
            [XmlElement("url", Namespace = "http://www.sitemaps.org/schemas/sitemap/0.9")]
            public List<SiteUrl> Urls
            {
                get { return InternalUrls; }
                set { InternalUrls = value; }
            }

        }
        /// <summary>
        /// SitemapIndex Document
        /// </summary>
        [XmlRoot("sitemapindex", Namespace = "http://www.sitemaps.org/schemas/sitemap/0.9")]
        public class SiteMapIndexDoc : SiteMapBase
        {
            /// <summary>
            /// Gets/Sets the Sitemaps collection
            /// </summary>
            [XmlElement("sitemap", Namespace = "http://www.sitemaps.org/schemas/sitemap/0.9")]
            public List<SiteUrl> Sitemaps
            {
                // Written as sitemap elements; entries added through InternalUrls appear here too.
                get { return InternalUrls; }
                set { InternalUrls = value; }
            }
        }

        /// <summary>
        /// Core SiteMap data object
        /// </summary>
        public class SiteMapBase
        {
            /// <summary>
            /// Gets/Sets the Site Urls
            /// </summary>
            [XmlIgnore]
            public List<SiteUrl> InternalUrls { get; set; }

            /// <summary>
            /// Converts the internal urls collection to an unordered list
            /// </summary>
            public string ToHtml()
            {
                // Starts with the opening tags; a null InternalUrls renders as an empty list.
                var sb = new StringBuilder(TopHtml);
                foreach (SiteUrl link in InternalUrls ?? new List<SiteUrl>())
                {
                    // Location is attribute-encoded for the href and Title is HTML-encoded, so
                    // markup in a title shows as text.
                    sb.AppendFormat("<li><a href=\"{0}\">{1}</a></li>", HttpUtility.HtmlAttributeEncode(link.Location), HttpUtility.HtmlEncode(link.Title));
                }
                sb.AppendLine(BottomHtml);

                return sb.ToString();
            }
        }
        #endregion

        #region Site Url Items

        /// <summary>
        /// Site map url structure (content, sitemapindex)
        /// </summary>
        public class SiteUrl
        {
            /// <summary>
            /// Not displayed or serialized, used for html sitemap view
            /// </summary>
            [XmlIgnore]
            public string Title { get; set; }

            /// <summary>
            /// Not serialized, used for priority calculation
            /// </summary>
            [XmlIgnore]
            public long Parent { get; set; }

            /// <summary>
            /// Gets/Sets the location of the url
            /// </summary>
            [XmlElement("loc")]
            public string Location { get; set; }

            /// <summary>
            /// Gets/Sets the priority of the site url
            /// Parent zero sets priority at 0.8 and all children are 1/n where 
            /// n is the number of '/' characters in the Url
            /// </summary>
            [XmlElement("priority")]
            public virtual float? Priority
            {
                get
                {
                    if (this.Location == "/home/")
                        return 1F;
                    else if (this.Parent == 0)
                        return 0.8F;
                    else
                        return (float)Math.Round(1D / this.Location.Count(c => c == '/'), 2);
                }
                // Assigned values are discarded; the getter always computes the value.
                // XmlSerializer writes priority only when PrioritySpecified is true, which the
                // From methods set.
                set
                {
                }
            }

            /// <summary>
            /// The option priority value, always true
            /// </summary>
            [XmlIgnore]
            public bool PrioritySpecified { get; set; }

            /// <summary>
            /// Gets/Sets the LastModified value
            /// </summary>
            [XmlIgnore]
            public string LastModified { get; set; }

            /// <summary>
            /// Image children are written unqualified, and a null array entry is written as a nil
            /// element.
            /// </summary>
            [XmlElement("image", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
            public ImageElem[] Items { get; set; }

            /// <summary>
            /// Serialize nullable LastModified Element
            /// </summary>
            public bool ShouldSerializeLastModified()
            {
                return LastModified != null;
            }

            /// <summary>
            /// Converts a core object to a site url object
            /// </summary>
            public static SiteUrl FromLink(belvirio_Navigation_SelectByParentResult link, long parent)
            {
                // Location is the request host plus the alias with its leading slashes trimmed, so
                // /shop/a and shop/a give the same URL. This needs HttpContext.Current and a
                // non-null AliasUrl, and it dates the entry by CreatedDate.
                var u = new SiteUrl
                {
                    Location = string.Format("http://{0}/{1}", HttpContext.Current.Request.Url.Host, link.AliasUrl.TrimStart("/".ToCharArray())),
                    Title = link.Title,
                    LastModified = link.CreatedDate.ToString("yyyy-MM-dd"),
                    Parent = parent,
                    PrioritySpecified = true
                };

                return u;
            }

            public static SiteUrl FromLink(belvirio_Tree_Select_SiteMapDataResult link, long parent)
            {
                // Same mapping as the overload above, but DateModified is nullable, so a missing
                // date leaves LastModified null.
                var u = new SiteUrl
                {
                    Location = string.Format("http://{0}/{1}", HttpContext.Current.Request.Url.Host, link.AliasUrl.TrimStart("/".ToCharArray())),
                    Title = link.Title,
                    LastModified = link.DateModified?.ToString("yyyy-MM-dd"),
                    Parent = parent,
                    PrioritySpecified = true
                };

                return u;
            }

            public static SiteUrl FromImageLink(belvirio_Tree_Select_SiteMapDataResult link, long parent)
            {
                // Each comma-separated ImageList entry is split on |. The first part becomes the
                // image URL on the request host and the last part becomes the title, so an entry
                // with no | uses its own path as its title.
                var u = new SiteUrl
                {
                    Location = string.Format("http://{0}/{1}", HttpContext.Current.Request.Url.Host, link.AliasUrl.TrimStart("/".ToCharArray())),
                    Title = link.Title,
                    LastModified = link.DateModified?.ToString("yyyy-MM-dd"),
                    Parent = parent,
                    PrioritySpecified = true,

                    Items = link.ImageList.Split(',').Select(i => i.Split('|'))
                    .Select(i => new ImageElem
                    {
                        Title = i.Last(),
                        Location = string.Format("http://{0}/{1}", HttpContext.Current.Request.Url.Host, i.First().TrimStart("/".ToCharArray()))
                    }).ToArray()
                };

                return u;
            }

            public static SiteUrl FromOtherLink(belvirio_Tree_Select_SiteMapDataResult link, long parent)
            {
                // Same mapping as FromLink for this row type, without images.
                var u = new SiteUrl
                {
                    Location = string.Format("http://{0}/{1}", HttpContext.Current.Request.Url.Host, link.AliasUrl.TrimStart("/".ToCharArray())),
                    Title = link.Title,
                    LastModified = link.DateModified?.ToString("yyyy-MM-dd"),
                    Parent = parent,
                    PrioritySpecified = true
                };

                return u;
            }

            public static SiteUrl FromOtherLink(belvirio_Navigation_SelectResult link, long parent)
            {
                // Dates the entry by CreatedDate, which this row type holds as a non-nullable
                // value.
                var u = new SiteUrl
                {
                    Location = string.Format("http://{0}/{1}", HttpContext.Current.Request.Url.Host, link.AliasUrl.TrimStart("/".ToCharArray())),
                    Title = link.Title,
                    LastModified = link.CreatedDate.ToString("yyyy-MM-dd"),
                    Parent = parent,
                    PrioritySpecified = true
                };

                return u;
            }

            public static SiteUrl FromStock(belvirio_Stock_SelectAllResult stock)
            {
                // A null alias becomes empty, giving the host root. Parent stays 0 and
                // PrioritySpecified stays false, so no priority is written.
                var u = new SiteUrl
                {
                    Location = string.Format("http://{0}/{1}", HttpContext.Current.Request.Url.Host, (stock.AliasUrl ?? string.Empty).TrimStart("/".ToCharArray())),
                    Title = stock.Title
                };

                return u;
            }
        }


        /// <summary>
        /// Site map image structure
        /// </summary>
        public class ImageUrl
        {
            [XmlElement("title")]
            public string Title { get; set; }

            /// <summary>
            /// Gets/Sets the location of the url
            /// </summary>
            [XmlElement("loc")]
            public string Location { get; set; }


            [XmlElement("priority")]
            public string Image { get; set; }

            /// <summary>
            /// Gets the priority as 1/n where 
            /// n is the number of '/' characters in the Url
            /// </summary>
            [XmlElement("image")]
            public virtual float? Priority
            {
                get
                {
                    // One over the number of slashes in Location, rounded to two places; the
                    // setter below discards assigned values.
                    return (float)Math.Round(1D / this.Location.Count(c => c == '/'), 2);
                }
                set
                {
                }
            }

            /// <summary>
            /// The option priority value, always true
            /// </summary>
            [XmlIgnore]
            public bool PrioritySpecified { get; set; }

            /// <summary>
            /// Gets/Sets the LastModified value
            /// </summary>
            [XmlIgnore]
            public string LastModified { get; set; }

            /// <summary>
            /// Serialize nullable LastModified Element
            /// </summary>
            public bool ShouldSerializeLastModified()
            {
                return LastModified != null;
            }

            /// <summary>
            /// Converts a core object to a site url object
            /// </summary>
            public static SiteUrl FromLink(belvirio_Navigation_SelectByParentResult link, long parent)
            {
                // Returns a SiteUrl, not an ImageUrl, with the same mapping as SiteUrl.FromLink.
                var u = new SiteUrl
                {
                    Location = string.Format("http://{0}/{1}", HttpContext.Current.Request.Url.Host, link.AliasUrl.TrimStart("/".ToCharArray())),
                    Title = link.Title,
                    LastModified = link.CreatedDate.ToString("yyyy-MM-dd"),
                    Parent = parent,
                    PrioritySpecified = true
                };

                return u;
            }

        }
        #endregion

        #endregion



        public static SiteMapImage[] ImagesFromCommaList(string list)
        {
            var images = new List<SiteMapImage>();
            foreach (var i in list.Split(','))
            {
                try
                {
                    var x = new SiteMapImage();
                    var p = i.Split('|');

                    x.Location = $"http://{HttpContext.Current.Request.Url.Host}/{p[0].TrimStart("/".ToCharArray())}";
                    x.Title = p[1];
                    images.Add(x);
                }
                catch { }
            }

            return images.ToArray();
        }

        public static string ValidUrl(string url)
        {
            return $"http://{HttpContext.Current.Request.Url.Host}/{url.TrimStart("/".ToCharArray())}";
        }

        /// <summary>
        /// Parses the XML and writes it again with default writer settings, which include an XML
        /// declaration.
        /// </summary>
        string standardizeXml(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);

            var sb = new StringBuilder();

            using (XmlWriter wtr = XmlWriter.Create(sb))
            {
                doc.WriteTo(wtr);
                wtr.Flush();

                return sb.ToString();
            }
        }
    }

    /// <summary>
    /// The type uses the image sitemap namespace, while loc and title are given the namespace
    /// string image.
    /// </summary>
    [XmlType("image", Namespace = "http://www.google.com/schemas/sitemap-image/1.1")]
    public class ImageElem
    {
        [XmlElement("loc", Namespace = "image")]
        public string Location { get; set; }

        [XmlElement("title", Namespace = "image")]
        public string Title { get; set; }
    }
}
