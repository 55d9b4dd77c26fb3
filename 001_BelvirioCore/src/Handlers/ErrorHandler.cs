/*
 * Reports an exception that other code put in application state under CustomServerError, with the
 * failing URL under CustomServerErrorUrl. Both keys are removed at once, so each stored error is
 * handled by one request. If a support email is set, an HTML message is queued with the time,
 * client IP, signed-in user, URL, browser details and the full exception. The visitor is then
 * redirected to the custom error page if one is set. Otherwise they see the exception message and
 * any inner message as plain text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    public class ErrorHandler : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            if (context.Application.AllKeys.Contains("CustomServerError"))
            {
                Exception _ex = (Exception)context.Application["CustomServerError"];
                context.Application.Remove("CustomServerError");

                // This assumes CustomServerErrorUrl was stored together with the error; if it is
                // missing, ToString throws.
                string _serverErrorUrl = context.Application["CustomServerErrorUrl"].ToString();
                context.Application.Remove("CustomServerErrorUrl");

                if (!string.IsNullOrEmpty(Helper.Settings.SupportEmail))
                {
                    string _message = "Date: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "<br />";
                    _message += "IP: " + GetIPAddress() + "<br />";

                    if (WebUser.UserId > 0)
                    {
                        _message += "WebUserId: " + WebUser.UserId + "<br /><br />";
                    }

                    _message += "URL: " + _serverErrorUrl + "<br />";
                    // Any failure while reading browser details is ignored, so the report is still
                    // sent without them.
                    try
                    {
                        _message += "<br />Browser: " + context.Request.Browser.Browser + "<br />Version: " + context.Request.Browser.Version + "<br />IsMobile: " + context.Request.Browser.IsMobileDevice.ToString() + "<br /><br />";
                    }
                    catch
                    {
                    }
                    // The full exception text, stack trace included, goes only into the support
                    // email. The visitor sees just the messages below.
                    _message += _ex.ToString();

                    // Only send email to support email if setting has been set...
                    Helper.Data.belvirio_Emailing_Insert("BelvirioCms Error", _message, CmsDataServiceWcf.EmailType.HTML, DateTime.Now, Helper.Settings.SupportEmail, Helper.SiteEmail, false, Guid.NewGuid(), Helper.Settings.SecureEmail, Guid.NewGuid(), String.Empty);
                }

                if (!string.IsNullOrEmpty(Helper.Settings.CustomServerErrorUrl))
                {
                    context.Response.Redirect(Helper.Settings.CustomServerErrorUrl);
                }
                else
                {
                    // Display cut down error message
                    string _resp = _ex.Message;
                    if (_ex.InnerException != null)
                    {
                        _resp += "\n\r" + _ex.InnerException.Message;
                    }

                    context.Response.ContentType = "text/plain";
                    context.Response.StatusCode = 200;
                    context.Response.Write(_resp);
                }
            }
        }

        /// <summary>
        /// Returns the first address listed in X-Forwarded-For when that header is present, else
        /// REMOTE_ADDR. For a header "a, b" it returns "a".
        /// </summary>
        protected string GetIPAddress()
        {
            System.Web.HttpContext context = System.Web.HttpContext.Current;
            string ipAddress = context.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];

            if (!string.IsNullOrEmpty(ipAddress))
            {
                string[] addresses = ipAddress.Split(',');
                if (addresses.Length != 0)
                {
                    return addresses[0];
                }
            }

            return context.Request.ServerVariables["REMOTE_ADDR"];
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
