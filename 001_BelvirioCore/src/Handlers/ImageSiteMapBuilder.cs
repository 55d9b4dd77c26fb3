/*
 * Builds an image sitemap as an XML string from page URLs and their pictures. Build creates the
 * urlset root in the sitemap namespace and declares the image prefix on it. It then gets one url
 * element per entry from createUrl, which in turn gets one image child per picture from
 * createImage. Every node is created by the single XmlDocument that Build owns and passes down, so
 * each node can be appended to that document's tree, which is written out without an XML
 * declaration.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace _BelvirioCore.Handlers
{
    public static class ImageSiteMapBuilder
    {
        const string NsSitemap = "http://www.sitemaps.org/schemas/sitemap/0.9";
        const string NsImageSitemap = "http://www.google.com/schemas/sitemap-image/1.1";

        public static string Build(IEnumerable<SiteMapUrl> data)
        {
            var doc = new XmlDocument();

            XmlNode urlSetEl = doc.CreateNode(XmlNodeType.Element, "urlset", NsSitemap);
            // Declaring xmlns:image once on the root lets the image-prefixed children created
            // later bind to it instead of each repeating the declaration.
            var nsImageSitemap = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "xmlns", "image", "http://www.w3.org/2000/xmlns/");
            nsImageSitemap.Value = NsImageSitemap;
            urlSetEl.Attributes.Append(nsImageSitemap);

            doc.AppendChild(urlSetEl);

            // The query is lazy: createUrl runs for each entry only as the loop below enumerates
            // it, and each node stays detached until appended.
            IEnumerable<XmlNode> urlNodes = from i in data
                                            select createUrl(doc, i);

            foreach (XmlNode urlNode in urlNodes)
            {
                urlSetEl.AppendChild(urlNode);
            }

            var sb = new StringBuilder();

            // Without a declaration: over a StringBuilder, XmlWriter would declare UTF-16, which the
            // UTF-8 response is not.
            using (XmlWriter wtr = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                doc.WriteTo(wtr);
                wtr.Flush();

                return sb.ToString();
            }
        }

        static XmlNode createUrl(XmlDocument doc, SiteMapUrl url)
        {
            XmlNode urlEl = doc.CreateNode(XmlNodeType.Element, "url", NsSitemap);

            XmlNode loc = doc.CreateNode(XmlNodeType.Element, "loc", NsSitemap);
            loc.AppendChild(doc.CreateTextNode(url.Location));
            urlEl.AppendChild(loc);

            // A null Images array makes the query throw here; an empty array gives a url holding
            // only its loc.
            foreach (XmlNode imageNode in from i in url.Images select createImage(doc, i))
            {
                urlEl.AppendChild(imageNode);
            }

            return urlEl;
        }

        static XmlNode createImage(XmlDocument doc, SiteMapImage image)
        {
            // Prefix image plus the image namespace, so these are written as image:image,
            // image:loc and image:title.
            XmlNode img = doc.CreateNode(XmlNodeType.Element, "image", "image", NsImageSitemap);
            XmlNode loc = doc.CreateNode(XmlNodeType.Element, "image", "loc", NsImageSitemap);
            loc.AppendChild(doc.CreateTextNode(image.Location));
            img.AppendChild(loc);

            XmlNode title = doc.CreateNode(XmlNodeType.Element, "image", "title", NsImageSitemap);
            title.AppendChild(doc.CreateTextNode(image.Title));
            img.AppendChild(title);

            return img;
        }
    }

    public class SiteMapUrl
    {
        public string Location { get; internal set; }

        public SiteMapImage[] Images { get; set; }
    }

    public class SiteMapImage
    {
        public string Title { get; set; }

        public string Location { get; set; }
    }
}
