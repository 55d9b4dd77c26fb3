/*
 * Gathers every stored error log entry into one HTML message, headed by the organisation name when
 * one is set. If there are entries, it queues the message as an email through Emailing_Insert and
 * then clears the log. Any exception is logged as a warning, and in every case the browser is
 * redirected to the site root.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using _BelvirioData;
using System;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    public class SendErrorLog : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            try
            {
                List<ErrorLog_SelectResult> logResults = HelperInternal.DataConnection.ErrorLog_Select().ToList();

                string errorString = string.Empty;
                
                if(Helper.Settings.BelvirioOrgName != null)
                {
                    errorString = "Client: " + Helper.Settings.BelvirioOrgName + "<br><br>";
                }

                foreach (ErrorLog_SelectResult result in logResults)
                {
                    // Each entry is followed by a black bar. With org "X" and entries "A" and "B",
                    // the body is "Client: X<br><br>A[bar]B[bar]".
                    errorString = string.Format("{0}{1}<div style='margin:20px 0; width:100%; height:4px; background-color:#000;'></div>", errorString, result.ErrorContent) ;                    
                }

                // With no entries nothing is queued or deleted, even when the client header was
                // built.
                if (logResults.Count > 0)
                {
                    string supportEmail = "support@helpdesk.example";
                    if (Helper.Settings.SupportEmail != null )
                    {
                        supportEmail = Helper.Settings.SupportEmail.ToString();
                    }

                    string toAddress = "support@helpdesk.example";
                    // The default recipient is always kept, and a configured address is appended
                    // to it as a comma-separated second recipient.
                    if (!String.IsNullOrEmpty(HelperInternal.Settings.SupportEmail))
                    {
                        toAddress = toAddress + "," + HelperInternal.Settings.SupportEmail;
                    }

                    HelperInternal.DataConnection.Emailing_Insert("BelvirioCms Error", errorString, "html",
                        DateTime.Now, toAddress, supportEmail, false,
                        Guid.NewGuid().ToString(), Helper.Settings.SecureEmail, Guid.NewGuid().ToString(),
                        string.Empty, supportEmail);

                    // This runs only after the insert succeeds; if queuing throws, the catch skips
                    // it and the entries stay for the next call.
                    HelperInternal.DataConnection.ErrorLog_DeleteAll();
                }
            }
            catch(Exception ex)
            {
                HelperInternal.LogWarning(ex, 620524469);
            }

            // The redirect sits outside the try, so it happens after both success and failure.
            System.Web.HttpContext.Current.Response.Redirect("/");
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
