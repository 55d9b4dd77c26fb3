/*
 * Writes a cached captcha image as a GIF. The Captcha object is looked up in the ASP.NET cache by
 * the "id" request value.
 */
using System;
using System.Web;
using _BelvirioCore.Classes;

using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Xml.Serialization;

using System.ServiceModel;

namespace _BelvirioCore.Handlers
{
    public class CaptchaHandler : IHttpHandler
    {
        #region Property : Public

        public bool IsReusable
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region Method : Public / Internal

        public void ProcessRequest(HttpContext context)
        {
            String key = context.Request["id"];
            // A missing id throws. An id with no cache entry, such as one that has expired,
            // returns an empty response.
            if (key == null) throw new Exception("No Captcha ID specified");
            Captcha captcha = (Captcha)context.Cache[key];
            if (captcha == null) return;
            context.Response.ContentType = "image/gif";
            captcha.CaptchaImage.Save(context.Response.OutputStream, System.Drawing.Imaging.ImageFormat.Gif);
        }
        #endregion
    }
}
