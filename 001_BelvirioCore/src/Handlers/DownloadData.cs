/*
 * Streams a file that earlier code stored in session as a DownloadObject, under download_ followed
 * by the URL-encoded id query value. Its content type and headers are applied to the response.
 * Nothing is written when the id is missing or nothing is stored under that key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    public class DownloadData : IHttpHandler, System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState
    {
        public bool IsReusable
        {
            get
            {
                return true;
            }
        }

        public void ProcessRequest(HttpContext context)
        {
            String downloadId = context.Request["id"];
            if (String.IsNullOrEmpty(downloadId))
                return;

            DownloadObject fileToDownload = (DownloadObject)context.Session["download_" + HttpUtility.UrlEncode(downloadId)];
            if (fileToDownload == null)
                return;

            context.Response.ContentType = fileToDownload.ContentType;

            // HeaderNames and HeaderValues are paired by index, so HeaderValues needs at least as
            // many entries as HeaderNames.
            for (int i = 0; i < fileToDownload.HeaderNames.Count; i++)
            {
                context.Response.AddHeader(fileToDownload.HeaderNames[i], fileToDownload.HeaderValues[i]);
            }

            context.Response.OutputStream.Write(fileToDownload.Data, 0, fileToDownload.Data.Length);

            // Without RemoveAfterDownload the entry stays, and the same id can be downloaded
            // again.
            if (fileToDownload.RemoveAfterDownload)
            {
                context.Session.Remove("download_" + HttpUtility.UrlEncode(downloadId));
            }
        }
    }
}
