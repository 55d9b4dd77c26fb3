/*
 * Serves an RSS 2.0 feed for the page tree node named by the ngageid query value. The node's
 * current revision, when found, supplies the channel header, and the current revisions of its
 * children become items. Everything is written directly to the response stream, and then the
 * writer is closed and the response ended.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml;
using _BelvirioCore.CmsDataServiceWcf;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    public class RssFeedHandler : IHttpHandler
    {
        public void ProcessRequest(System.Web.HttpContext context)
        {            
            // Without an ngageid value the handler writes nothing at all.
            if(context.Request.QueryString["ngageid"] != null)
            {
                long parentId;
                // A value that does not parse leaves parentId at 0, and that 0 is still used for
                // both lookups below.
                long.TryParse(context.Request.QueryString["ngageid"], out parentId);
                // Clearing first drops any output buffered earlier, so the XML declaration is the
                // first thing sent.
                context.Response.Clear();
                context.Response.ContentType = "application/rss+xml";
                XmlTextWriter xmlWriter = new XmlTextWriter(context.Response.OutputStream, System.Text.Encoding.UTF8);
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement("rss");
                xmlWriter.WriteAttributeString("version", "2.0");							               
                var topPage = Helper.Data.belvirio_Pages_SelectCurrentRevision_ByTreeId(parentId);
                // When no page is found, no channel element is opened and the items are written
                // directly under rss.
                if (topPage != null)
                {
                    xmlWriter.WriteStartElement("channel");
                    xmlWriter.WriteElementString("language", "en");
                    xmlWriter.WriteElementString("title", topPage.Title);                
                    xmlWriter.WriteElementString("link", Helper.SiteUrl + topPage.AliasUrl);                
                    xmlWriter.WriteElementString("description", topPage.Content);
                    // The time is converted to UTC, and the "r" format then gives the RFC 1123
                    // date form that RSS uses.
                    xmlWriter.WriteElementString("pubDate", topPage.PublishStartDate.Value.ToUniversalTime().ToString("r"));                
                    xmlWriter.WriteElementString("copyright", "Copyright " + DateTime.Now.Year + " " + Helper.SiteName  + " All rights reserved.");   
                }
                var children = Helper.Data.belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId(parentId, 0, 100, Helper.TagList, null, null).ToList();
                foreach (var page in children)
                {
                    //create item                
                    xmlWriter.WriteStartElement("item");               
                    xmlWriter.WriteElementString("title", page.Title);               
                    xmlWriter.WriteElementString("description", page.Content);                
                    xmlWriter.WriteElementString("link", Helper.SiteUrl + page.AliasUrl);               
                    // The guid reuses the link, so each item is identified by its page URL.
                    xmlWriter.WriteElementString("guid", Helper.SiteUrl + page.AliasUrl); 
                    // Builds "email (creator)": the site email, then the page's CreatedBy value in
                    // parentheses.
                    xmlWriter.WriteElementString("author", string.Format("{0} ({1})", Helper.SiteEmail, page.CreatedBy));               
                    xmlWriter.WriteElementString("pubDate", page.PublishStartDate.Value.ToUniversalTime().ToString("r"));
                    xmlWriter.WriteEndElement();                            
                }		
                // This must mirror the check above, because an extra end call would close rss
                // early and unbalance the document.
                if (topPage != null)
                {
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
                xmlWriter.Flush();
                xmlWriter.Close();
                context.Response.End();
            }
        }

        #region IHttpHandler Members

        /// <summary>
        /// Gets a value indicating whether another request can use the <see cref="T:System.Web.IHttpHandler"/> instance.
        /// </summary>
        /// <returns>true if the <see cref="T:System.Web.IHttpHandler"/> instance is reusable; otherwise, false.
        /// </returns>
        public bool IsReusable
        {
            // Returns false, so ASP.NET does not reuse an instance for another request.
            get { return false; }
        }

        #endregion
    }
}
