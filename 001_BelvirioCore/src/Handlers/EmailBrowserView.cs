/*
 * Shows a stored email as a web page, looked up by the GUID string in the id query value. Before
 * writing, it adds a style rule that hides the view-in-browser element and strips contenteditable
 * attributes. It also adds no-record=1 to email-reporting links, so opens from this page are not
 * counted.
 */
using System;
using System.Web;
using _BelvirioCore.Classes;
using System.Web.UI;

namespace _BelvirioCore.Handlers
{
    public class EmailBrowserView : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["id"] != null)
            {
                var _email = Helper.Data.belvirio_EmailingSelectByGuid(context.Request.QueryString["id"]);
                // An unknown id leaves an empty response with the default status.
                if (_email != null)
                {
                    context.Response.ContentType = "text/html";
                    context.Response.StatusCode = 200;
                    context.Response.Write(_email.Content.Replace("<style>", "<style>.view-in-browser{ display:none!important; }")
                        .Replace("contenteditable=\"true\"", string.Empty)
                        .Replace("/email-reporting/?", "/email-reporting/?no-record=1&"));
                }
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
