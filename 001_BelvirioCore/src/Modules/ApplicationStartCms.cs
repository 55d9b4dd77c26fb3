/*
 * HTTP module that loads control types for the CMS, releases the data connection after each
 * request and handles unhandled errors. Init loads Helper.BelvirioControls in the CMS application
 * when they are not loaded yet, then subscribes to Error and EndRequest. The error handler logs
 * the base exception. For page requests with a session, it also stores the error in
 * HelperInternal.Errors and redirects to a frame redirector, at most once every 30 seconds per
 * session.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using _BelvirioCore.Classes;

// ReSharper disable once CheckNamespace
namespace _BelvirioCore.Modules
{
    [System.Reflection.Obfuscation]
    public class ApplicationStartCms : IHttpModule
    {
        public void Dispose()
        {
        }

        public void Init(HttpApplication context)
        {
            if (_BelvirioCore.Classes.Helper.BelvirioControls == null)
            {
                if (HelperInternal.IsCmsApplication)
                {
                    _BelvirioCore.Classes.Helper.LoadBelvirioControls();
                }
            }

            // Init runs for each HttpApplication instance, so these handlers are attached once per
            // instance.
            context.Error += context_Error;
            context.EndRequest += context_EndRequest;
        }

        void context_EndRequest(object sender, EventArgs e)
        {
            // Runs at the end of every request, including requests that failed.
            HelperInternal.DataConnectionDispose();
        }

        void context_Error(object sender, EventArgs e)
        {
            // When GetLastError returns null, a new empty Exception is logged in its place.
            Exception ex = new Exception();
            Exception ex1 = HttpContext.Current.Server.GetLastError();
            if (ex1 != null)
            {
                ex = ex1.GetBaseException();
            }
            if (ex == null)
            {
                return;
            }
            HelperInternal.LogError(ex, "CMS");

            if (HttpContext.Current != null && HttpContext.Current.Session != null && HttpContext.Current.Handler is Page)
            {
                // An error 10 seconds after the last stored one in the same session is logged
                // only. After more than 30 seconds, the stored entry is replaced and the redirect
                // runs.
                if (!HelperInternal.Errors.ContainsKey(HttpContext.Current.Session.SessionID) || (DateTime.Now - HelperInternal.Errors[HttpContext.Current.Session.SessionID].Key).TotalSeconds > 30)
                {
                    if (HelperInternal.Errors.ContainsKey(HttpContext.Current.Session.SessionID))
                    {
                        HelperInternal.Errors.Remove(HttpContext.Current.Session.SessionID);
                    }
                    HelperInternal.Errors.Add(HttpContext.Current.Session.SessionID, new KeyValuePair<DateTime, Exception>(DateTime.Now, ex));
                    // The redirect happens only while the client is still connected.
                    if (HttpContext.Current.Response.IsClientConnected)
                    {
                        HttpContext.Current.Response.Redirect("/_template/UserControls/PageControls/FrameRedirector.aspx?url=/");
                    }
                }
            }
        }
    }
}
