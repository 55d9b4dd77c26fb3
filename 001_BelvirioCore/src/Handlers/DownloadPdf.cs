/*
 * Sends PDF bytes stored in session under pdfData as an attachment named from pdfFileName, then
 * ends the response. The bytes are cleared from session before sending, so each stored PDF is sent
 * once. pdfFileName must be set whenever pdfData is.
 */
using System;
using System.Linq;
using System.Web;
using System.IO;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    public class DownloadPdf : IHttpHandler, System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState
    {
        #region IHttpHandler Members

        public void ProcessRequest(HttpContext context)
        {
            if (HttpContext.Current != null && HttpContext.Current.Session != null && HttpContext.Current.Session["pdfData"] != null)
            {
                string _pdfFileName = HttpContext.Current.Session["pdfFileName"].ToString().ToLower();
                // The name is lowercased first and gets .pdf only when it does not already contain
                // it, so Report becomes report.pdf.
                if (!_pdfFileName.Contains(".pdf"))
                {
                    _pdfFileName += ".pdf";
                }

                byte[] _pdfData = (byte[])HttpContext.Current.Session["pdfData"];
                HttpContext.Current.Session["pdfData"] = null;


                // Clearing drops any output already buffered, so only the PDF bytes follow.
                // Response.End then stops the rest of the pipeline from writing more.
                HttpContext.Current.Response.Clear();

                // Stream to the client
                MemoryStream _msInput = new MemoryStream(_pdfData);
                HttpContext.Current.Response.ContentType = "application/pdf";
                HttpContext.Current.Response.AddHeader("content-disposition", string.Format("attachment;filename={0}", _pdfFileName));
                HttpContext.Current.Response.Buffer = true;
                _msInput.WriteTo(HttpContext.Current.Response.OutputStream);
                HttpContext.Current.Response.End();
            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
        #endregion
    }
}
