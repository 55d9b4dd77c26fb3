/*
 * Records email tracking events. An image request carries an encrypted id~value pair; it counts an
 * open unless no-record is present, then returns a 1x1 PNG. A click request carries a plain
 * id~value~url triple; it counts a click and redirects to the URL. Any other request gets a 403
 * text reply.
 */
using System;
using System.Web;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    public class EmailReporting : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["image"] != null)
            {
                var _linkDetails = Helper.DecryptUrlString(context.Request.QueryString["image"]).Split("~".ToCharArray());
                var _emailId = Guid.Parse(_linkDetails[0]);

                // EmailBrowserView adds no-record to reporting links, so viewing the email online
                // does not count as an open.
                if (context.Request.QueryString["no-record"] == null)
                {
                    Helper.Data.belvirio_EmailingReports_Update(_emailId, "OpenCount", _linkDetails[1].Replace("\0", string.Empty));
                }

                context.Response.ContentType = "image/png";
                context.Response.StatusCode = 200;

                using (Bitmap bitmap = new Bitmap(1, 1))
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        bitmap.Save(memoryStream, ImageFormat.Png);
                        memoryStream.WriteTo(context.Response.OutputStream);
                    }
                }
            }
            else if (context.Request.QueryString["click"] != null)
            {
                // Click values are not decrypted. The target is the third field, so a URL that
                // contains ~ is cut at its first ~.
                var _linkDetails = context.Request.QueryString["click"].Split("~".ToCharArray());
                var _emailId = Guid.Parse(_linkDetails[0]);

                Helper.Data.belvirio_EmailingReports_Update(_emailId, "ClickCount", _linkDetails[1].Replace("\0", string.Empty));

                context.Response.Redirect(_linkDetails[2]);
            }
            else
            {
                context.Response.ContentType = "text/plain";
                context.Response.StatusCode = 403;
                context.Response.Write("403 Access denied!");
            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
