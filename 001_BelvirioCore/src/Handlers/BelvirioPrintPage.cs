/*
 * Serves HTML that earlier code stored in session under PrintSession, with a script in front that
 * opens the browser print dialog as soon as the page loads. When there is no session or no stored
 * value, the response is left empty.
 */
using System.Web;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    public class BelvirioPrintPage : IHttpHandler, System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            if ((context.Session != null) && (context.Session["PrintSession"] != null))
            {
                context.Response.ContentType = "text/html";

                string html = context.Session["PrintSession"].ToString();

                context.Response.Write(string.Format("<script>window.print();</script>{0}", html));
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
