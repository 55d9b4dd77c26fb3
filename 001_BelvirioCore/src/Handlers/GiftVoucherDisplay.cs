/*
 * Shows the HTML of a gift voucher. Its code comes from the request path after /gift-voucher/, or
 * from the id query value when that segment is empty. An unknown code, a failed lookup and a
 * missing code all give the same plain-text not-found reply with status 200. The response is ended
 * afterwards in every case.
 */
using System;
using System.Linq;
using System.Web;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    public class GiftVoucherDisplay : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            var _codeSrc = String.Empty;

            // The check uses the path as sent, but the code is taken from the lowercased path. So
            // /gift-voucher/ABC gives abc, while /Gift-Voucher/ABC matches nothing and falls
            // through to not-found.
            if (context.Request.Path.Contains("/gift-voucher/"))
            {
                _codeSrc = context.Request.Path.ToLower().Replace("/gift-voucher/", String.Empty);

                if (String.IsNullOrEmpty(_codeSrc))
                {
                    _codeSrc = context.Request.QueryString["id"];
                }
            }

            if (!String.IsNullOrEmpty(_codeSrc))
            {
                try
                {
                    var _promoCode = Helper.Data.belvirio_PromoCode_SelectCert(_codeSrc);

                    if (_promoCode != null)
                    {
                        context.Response.ContentType = "text/html";
                        context.Response.Write(_promoCode.Html);
                    }
                    else
                    {
                        context.Response.ContentType = "text/plain";
                        context.Response.StatusCode = 200;
                        context.Response.Write("Gift Voucher not found.");
                    }
                }
                catch
                {
                    context.Response.ContentType = "text/plain";
                    context.Response.StatusCode = 200;
                    context.Response.Write("Gift Voucher not found.");
                }
            }
            else
            {
                context.Response.ContentType = "text/plain";
                context.Response.StatusCode = 200;
                context.Response.Write("Gift Voucher not found.");
            }
            context.Response.End();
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
