/*
 * Writes a small HTML page that holds a single upload button. The page loads jQuery and an upload
 * script, the site stylesheet, and a style that clears body margins and background.
 */
using System;
using System.Web;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    public class FileUploadBtn : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/html";

            var _jQuery = "<script src=\"//assets.cms-static.example/static/js/jquery-2-1-1/jquery.min.js\"></script><script src=\"//assets.cms-static.example/static/js/jquery-2-1-1/BelvirioAjaxUpload.js\"></script>";

            // Removing http: and https: leaves a protocol-relative URL, so the stylesheet loads
            // over the same scheme as the page.
            var _cssLink = String.Format("<link href=\"{0}\" rel=\"stylesheet\" type=\"text/css\" />", Helper.StylesheetUrl.Replace("http:", String.Empty).Replace("https:", String.Empty));

            // A missing btnText gives an empty label.
            var _button = String.Format("<a id=\"UploadButton\" href=\"#\" class=\"btn file-upload-btn\">{0}</a>", HttpUtility.HtmlEncode(context.Request.QueryString["btnText"]));

            var _extra = "<style>body{ margin:0!important; padding:0!important; background:none!important; }</style>";

            context.Response.Write(_jQuery + _extra + _cssLink + _button);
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
