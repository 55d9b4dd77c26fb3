/*
 * Handles unsubscribe links whose encrypted id decrypts to contactId~redirect~flag~email, with an
 * optional fifth field. When the flag parses as true, the contact and email are recorded as
 * unsubscribed, along with the fifth field or an empty string. The user is then redirected either
 * way. A missing id gets a 403 text reply.
 */
using System;
using System.Linq;
using System.Web;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    public class EmailUnsubscribe : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["id"] != null)
            {
                // NUL characters are removed before splitting, so none end up in the fields that
                // long.Parse and Boolean.Parse read.
                var _linkDetails = Helper.DecryptUrlString(context.Request.QueryString["id"]).Replace("\0", string.Empty).Split("~".ToCharArray());
                long _contactId = long.Parse(_linkDetails[0]);
                bool _unsubscribeContact = Boolean.Parse(_linkDetails[2]);
                string _email = _linkDetails[3];
                string _redirect = _linkDetails[1];

                string _sendToGuid = string.Empty;
                if(_linkDetails.Count() > 4)
                {
                    _sendToGuid = _linkDetails[4];
                }

                if (_unsubscribeContact)
                {
                    Helper.Data.belvirio_EmailingUnsubscribe_InsertUpdate(_contactId, _email, true, _sendToGuid);
                }

                context.Response.Redirect(_redirect);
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
