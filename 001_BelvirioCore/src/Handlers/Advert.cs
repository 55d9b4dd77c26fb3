/*
 * Serves advert images and records each advert view or click. ProcessRequest takes the numeric
 * asset id from the request path and three required query values, then records the event with
 * belvirio_Advert_ReportInsert. A view is passed to GetImage, which resolves the asset through
 * Helper.CachedAssetItems, answers a conditional request with 304 through IsClientCached, or
 * writes the file with a content type from appType. A click redirects to the navigation url
 * returned by the report call. _context must be set before GetImage runs, because IsClientCached
 * reads request headers from that field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using _BelvirioCore.Classes;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.Handlers
{
    public class Advert : IHttpHandler
    {
        #region Method : Public / Internal

        /// <summary>
        /// Handles requests for Advert images. The asset id is taken from the path and the
        /// isLive, assetTreeId and treeId query strings must be present. The view or click is
        /// recorded with belvirio_Advert_ReportInsert; a view writes the advert image to the
        /// browser, a click redirects to the advert's navigation url.
        /// </summary>
        /// <param name="context">The current context.</param>
        public void ProcessRequest(HttpContext context)
        {
            // IsClientCached reads the If-Modified-Since header from this field rather than taking
            // the context as a parameter.
            this._context = context;
            if ((HttpContext.Current == null))
            {
                return;
            }

            string url = String.Empty;
            // The Contains check is case-sensitive, but the replace works on the lowercased path,
            // so "/adverts/123" becomes "123". When the path has no "adverts", url stays empty and
            // nothing is recorded or written.
            if ((context.Request.Path.Contains("adverts")))
            {
                url = context.Request.Path.ToLower().Replace("/adverts/", string.Empty);

                // Cuts everything from a "?" onward, so only the id is left for Int64.Parse.
                if (url.Contains("?"))
                {
                    url = url.Substring(0, url.IndexOf("?"));
                }
            }

            HttpContext currentHttpContext = HttpContext.Current;
            // All three query values must be present. If any is missing, the handler returns
            // without recording the event and without writing a response.
            if (((url.Length > 0)
                && ((currentHttpContext.Request.QueryString["isLive"] != null)
                && ((currentHttpContext.Request.QueryString["assetTreeId"] != null)
                && (currentHttpContext.Request.QueryString["treeId"] != null)))))
            {
                try
                {
                    // A value that does not parse throws here. The general catch below logs it as
                    // a warning, and no error status is sent.
                    long assetId = Int64.Parse(url);
                    bool isLive = Boolean.Parse(currentHttpContext.Request.QueryString["isLive"]);
                    long assetTreeId = Int64.Parse(currentHttpContext.Request.QueryString["assetTreeId"]);
                    long treeId = Int64.Parse(currentHttpContext.Request.QueryString["treeId"]);
                    // Only the presence of isClicked counts, not its value, so "isClicked=false"
                    // is still treated as a click.
                    bool isClicked = currentHttpContext.Request.QueryString["isClicked"] != null;

                    // SingleOrDefault yields null when the procedure returns no row. The view path
                    // never reads the row; on the click path a null row throws when NavigationUrl
                    // is read, and that exception is logged as a warning.
                    belvirio_Advert_ReportInsertResult returnRow = Helper.Data.belvirio_Advert_ReportInsert(assetId, treeId, isClicked, isLive)
                        .SingleOrDefault();

                    if (!isClicked)
                    {
                        this.GetImage(currentHttpContext, assetTreeId);
                    }
                    else
                    {
                        string redir = returnRow.NavigationUrl;
                        if (!redir.StartsWith("http")) redir = "http://" + redir;
                        context.Response.Redirect(redir);
                    }
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // Response.End and Redirect end the request this way: not a warning.
                }
                catch (Exception ex)
                {
                    HelperInternal.LogWarning(ex, 590343520);
                }
            }
        }

        /// <summary>
        /// Writes the advert image, a 304 or a 404, then ends the response. Response.End raises the
        /// ThreadAbortException that ProcessRequest catches and ignores.
        /// </summary>
        protected void GetImage(HttpContext context, long assetTreeId)
        {
            AssetBase assetBase;
            // Locking the dictionary object makes this clear-and-load sequence run one thread at a
            // time. AssetDisplay.GetAsset locks the same object.
            lock (Helper.CachedAssetItems)
            {
                IEnumerable<string> adverts = Helper.CachedAssetItems.Keys.Where(k => k.StartsWith("advert_"));
                foreach (string advert in adverts)
                {
                    Helper.CachedAssetItems.TryRemove(advert, out assetBase);
                }
                // The key is "advert_" plus the lowercased path, so "/adverts/123" gives
                // "advert_/adverts/123". The ToLower calls below leave it unchanged.
                String dictId = "advert_" + context.Request.Path.ToLower();
                if (!Helper.CachedAssetItems.ContainsKey(dictId))
                {
                    assetBase = Helper.CachedAssetItemAdd(dictId.ToLower(), assetTreeId);
                }
                else
                {
                    assetBase = Helper.CachedAssetItems[dictId.ToLower()];
                }
            }

            //let the client find the asset
            if ((assetBase != null) && (assetBase.FileName != null) && (assetBase.CustomException == null))
            {
                // FilePath and FileName are joined directly, so FilePath must end with a separator
                // for MapPath to get a valid path.
                String path = context.Server.MapPath(String.Format("{0}{1}", assetBase.FilePath, assetBase.FileName));
                FileInfo fileInfo = new FileInfo(path);

                // The browser's If-Modified-Since value is compared with the file's last write
                // time on disk.
                if (IsClientCached(fileInfo.LastWriteTime))
                {
                    // no further action is needed
                    context.Response.StatusCode = 304; // not modified
                    context.Response.SuppressContent = true;
                }
                else
                {
                    // The tag hashes the current time as text. Two full responses in the same
                    // second get the same tag, and later ones get a different tag.
                    String contentHash = BitConverter.ToString(_sha.ComputeHash(Encoding.UTF8.GetBytes((DateTime.Now.ToString())))); // new entity tag
                    context.Response.Cache.SetETag(contentHash);
                    // Last-Modified is the current time, not the file time. A browser that sends
                    // this value back passes IsClientCached until the file is written after that
                    // moment.
                    context.Response.Cache.SetLastModified(DateTime.Now);
                    context.Response.ContentType = this.appType(assetBase.FileType);
                    // Spaces in the original file name become underscores before URL encoding.
                    context.Response.AddHeader("content-disposition",
                                               "inline; filename=" +
                                               HttpUtility.UrlEncode(assetBase.OrigFileName.Replace(" ", "_")));

                    context.Response.WriteFile(path);
                }
                // Expires is set BrowserCacheTime hours ahead on both the 304 path and the
                // full-response path.
                context.Response.Cache.SetExpires(DateTime.Now.AddHours(Helper.Settings.BrowserCacheTime));                
            }
            else
            {
                // A 404 is sent when no asset was found, when it has no FileName, or when
                // CustomException is set.
                context.Response.StatusCode = 404;
                context.Response.ContentType = "text/plain";
                context.Response.Write("404 Error: File not found!");
            }
            // Response.End finishes the request by throwing ThreadAbortException, which is caught
            // in ProcessRequest.
            context.Response.End();
        }

        #endregion

        #region Property : Public

        /// <summary>
        /// With false, each request gets its own instance, and the per-request _context field
        /// relies on that.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Method : Private

        /// <summary>
        /// Returns true only when the header parses and its time is at or after contentModified. No
        /// milliseconds are trimmed, so a file written at 12:00:00.5 compared with a header of
        /// 12:00:00 gives false and a full response. A missing or unparseable header also gives a
        /// full response.
        /// </summary>
        private bool IsClientCached(DateTime contentModified)
        {
            string ifModified = this._context.Request.Headers["If-Modified-Since"];

            if (ifModified != null)
            {
                DateTime cachedTime;
                if (DateTime.TryParse(ifModified, out cachedTime))
                {
                    return cachedTime >= contentModified;
                }
            }

            return false;
        }

        /// <summary>
        /// Trims leading and trailing dots and then adds one dot back, so "JPG", ".jpg" and "jpg."
        /// all map to image/jpeg. An unknown extension falls back to application/octet-stream, and
        /// a null extension throws.
        /// </summary>
        protected string appType(string fileExtension)
        {
            switch ("." + fileExtension.ToLower().Trim(".".ToCharArray()))
            {
                case ".txt":
                    return "text/plain";
                case ".pdf":
                    return "application/pdf";
                case ".doc":
                case ".docx":
                    return "application/ms-word";
                case ".xls":
                    return "application/vnd.ms-excel";
                case ".gif":
                    return "image/gif";
                case ".jpg":
                case ".jpeg":
                    return "image/jpeg";
                case ".png":
                    return "image/png";
                case ".bmp":
                    return "image/bmp";
                case ".wav":
                    return "audio/wav";
                case ".ppt":
                    return "application/mspowerpoint";
                case ".dwg":
                    return "image/vnd.dwg";
                default:
                    return "application/octet-stream";
            }
        }

        #endregion

        #region Fields : Private

        /// <summary>
        /// Each handler instance has its own hasher. Since IsReusable is false, it is not shared
        /// between requests.
        /// </summary>
        private readonly System.Security.Cryptography.SHA1Managed _sha = new System.Security.Cryptography.SHA1Managed();

        private HttpContext _context;

        #endregion
    }
}
