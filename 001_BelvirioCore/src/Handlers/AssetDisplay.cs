/*
 * Streams stored assets to the browser, identified by a "/assets/" or "/thumbnails/" path or an
 * ngageid query value. GetAsset turns the request into a numeric id and finds or reloads the
 * matching entry in Helper.CachedAssetItems under a lock. Outside the CMS it also checks member
 * authorisation, then returns the asset, or null with an error code and message. ProcessRequest
 * writes image assets from disk or as resized bytes, answering If-Modified-Since through
 * IsClientCached, and writes virtual assets from memory. Cache headers differ between the CMS and
 * the public site, and _context must be set before IsClientCached runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    public class AssetDisplay : IHttpHandler
    {
        #region Method : Private

        /// <summary>
        /// Gets the asset.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        private AssetBase GetAsset(HttpContext context)
        {
            string errorMessage;
            int errorCode;

            // Used by callers that only need the asset, such as GetAssetType; the error details
            // are thrown away.
            return GetAsset(context, out errorMessage, out errorCode);
        }

        /// <summary>
        /// Gets the asset.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="errorCode">The error code.</param>
        /// <returns></returns>
        private AssetBase GetAsset(HttpContext context, out string errorMessage, out int errorCode)
        {
            // The out values stay null and 0 only when an asset is returned; every null return
            // sets a 404 and a message.
            errorMessage = null;
            errorCode = 0;

            var maxHeight = 0;
            var width = 0;

            string id;
            // For thumbnail paths, the rest of the lowercased path is the id, so "/thumbnails/42"
            // gives "42". For other paths, ngageid takes priority over the path.
            if (context.Request.Path.Contains("thumbnails"))
            {
                id = context.Request.Path.ToLower().Replace("/thumbnails/", string.Empty);
            }
            else
            {
                if (context.Request.QueryString["ngageid"] != null)
                {
                    id = context.Request.QueryString["ngageid"];
                }
                else
                {
                    id = context.Request.Path.ToLower().Replace("/assets/", string.Empty);
                }
            }

            if (context.Request.QueryString["maxheight"] != null)
            {
                // A value that does not parse leaves the size at 0; width below is handled the
                // same way.
                int.TryParse(context.Request.QueryString["maxheight"], out maxHeight);
            }
            if (context.Request.QueryString["width"] != null)
            {
                int.TryParse(context.Request.QueryString["width"], out width);
            }

            long assetId;
            // The id is trimmed before parsing. A non-numeric id, such as "42/x", falls to the
            // else branch, whose message has the raw id appended.
            if (long.TryParse(id.Trim(), out assetId))
            {
                AssetBase assetBase;
                lock (Helper.CachedAssetItems)
                {
                    // The key combines the path, the id and both sizes, so "/assets/42" with
                    // maxheight 100 gives "/assets/4242_100_0". Each resized variant is therefore
                    // cached under its own key.
                    var dictId = context.Request.Path.ToLower() + id + "_" + maxHeight + "_" + width;

                    if (!Helper.CachedAssetItems.ContainsKey(dictId))
                    {
                        assetBase = Helper.CachedAssetItemAdd(dictId, assetId,
                                                              context.Request.Path.Contains("thumbnails"), maxHeight,
                                                              width);
                    }
                    else
                    {
                        assetBase = Helper.CachedAssetItems[dictId];

                        bool refresh = false;
                        // In the CMS application a cached entry is reloaded on every request. On
                        // the public site it is reloaded only when its file is no longer on disk.
                        if (HelperInternal.IsCmsApplication)
                        {
                            refresh = true;
                        }
                        if ((refresh || !File.Exists(HttpContext.Current.Server.MapPath(Path.Combine(assetBase.FilePath, assetBase.FileName)))))
                        {
                            Helper.CachedAssetItems.TryRemove(dictId, out assetBase);

                            assetBase = Helper.CachedAssetItemAdd(dictId, assetId,
                                                              context.Request.Path.Contains("thumbnails"), maxHeight,
                                                              width);
                        }
                    }
                }

                if ((assetBase != null) && (assetBase.FileName != null) && (assetBase.CustomException == null))
                {
                    // Members-only assets sent over plain HTTP are marked no-cache, except when
                    // the browser is reported as "IE".
                    if (assetBase.IsMembersOnly && !context.Request.IsSecureConnection && context.Request.Browser.Browser != "IE")
                    {
                        context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
                    }

                    if (!HelperInternal.IsCmsApplication)
                    {
                        if (!Helper.BelvirioItemAuthorised(assetBase.IsMembersOnly, assetBase.IsMembersAssignedOnly))
                        {
                            // If no login url is configured, the user is sent to "/login/".
                            if (Helper.Settings.LoginUrl != null)
                            {
                                context.Response.Redirect(Helper.Settings.LoginUrl);
                            }
                            else
                            {
                                context.Response.Redirect("/login/");
                            }
                            return null;
                        }
                    }

                    // let the client find the asset
                    if (!File.Exists(context.Server.MapPath(String.Format("{0}{1}", assetBase.FilePath, assetBase.FileName))))
                    {
                        // A missing file gives a 404 even when a cache entry exists for it.
                        errorCode = 404;
                        errorMessage = "404 Error: File not found!";
                    }
                    else
                    {
                        return assetBase;
                    }
                }
                // Reached when the asset is null, has no FileName, or carries a CustomException,
                // and also after the missing-file case above.
                errorCode = 404;
                errorMessage = "404 Error: File not found!";
            }
            else
            {
                errorCode = 404;
                errorMessage = "Error: 647 AssetId is not pressent!" + id;
            }

            return null;
        }
        #endregion

        #region Method : Public / Internal

        /// <summary>
        /// Processes the request.
        /// </summary>
        /// <param name="context">The context.</param>
        public void ProcessRequest(HttpContext context)
        {
            // Must be set before GetAsset and IsClientCached run, because IsClientCached reads
            // request headers from this field.
            this._context = context;

            if (!HelperInternal.IsCmsApplication)
            {
                var cache = context.Response.Cache;
                // On the public site, responses may be cached both on the server and privately by
                // the browser. The CMS keeps the default cacheability.
                cache.SetCacheability(HttpCacheability.ServerAndPrivate);
            }

            // get if any error message is passed back
            string errorMessage;
            int errorCode;

            AssetBase assetBase = GetAsset(context, out errorMessage, out errorCode);

            if (assetBase != null)
            {
                // Only ImageAsset and VirtualAsset produce a body. Any other AssetBase type gets
                // only the Expires header and an empty response.
                if ((assetBase is ImageAsset))
                {
                    String path = context.Server.MapPath(String.Format("{0}{1}", assetBase.FilePath, assetBase.FileName));
                    FileInfo fileInfo = new FileInfo(path);

                    if (IsClientCached(fileInfo.LastWriteTime))
                    {
                        // no further action is needed
                        context.Response.StatusCode = 304; // not modified
                        context.Response.SuppressContent = true;
                    }
                    else
                    {
                        context.Response.Cache.SetLastModified(fileInfo.LastWriteTime);
                        // The tag is a SHA1 of the write time, length and name. It stays the same
                        // across requests until the file is rewritten or renamed.
                        string contentHash = BitConverter.ToString(_sha.ComputeHash(Encoding.UTF8.GetBytes(fileInfo.LastWriteTime + fileInfo.Length.ToString() + fileInfo.Name))); // new entity tag
                        context.Response.Cache.SetETag(contentHash);
                        context.Response.ContentType = appType(assetBase.FileType);
                        context.Response.AddHeader("Content-Disposition", "inline; filename=\""+HttpUtility.UrlEncode(assetBase.OrigFileName.Replace(" ", "-"))+ "\"");

                        // A resized request sends the base64 ImageByte prepared with the asset
                        // instead of the file. The If-Modified-Since check above still uses the
                        // original file's write time.
                        if (context.Request.QueryString["maxheight"] != null || context.Request.QueryString["width"] != null)
                        {
                            context.Response.BinaryWrite(Convert.FromBase64String(assetBase.ImageByte));
                        }
                        else
                        {
                            context.Response.WriteFile(path);
                        }
                    }
                }
                else if ((assetBase is VirtualAsset))
                {
                    // When FileType is null, the default content type is kept, because appType
                    // would throw on null.
                    if (assetBase.FileType != null)
                    {
                        context.Response.ContentType = appType(assetBase.FileType);
                    }
                    context.Response.AddHeader("Content-Disposition", "inline; filename=\"" + HttpUtility.UrlEncode(assetBase.OrigFileName.Replace(" ", "-")) + "\"");
                    context.Response.BinaryWrite(((VirtualAsset)assetBase).ImageData);
                }

                if (!HelperInternal.IsCmsApplication)
                {
                    context.Response.Cache.SetExpires(DateTime.Now.AddHours(Helper.Settings.BrowserCacheTime));
                }
                else
                {
                    // In the CMS the response expires immediately; on the public site it expires
                    // BrowserCacheTime hours ahead.
                    context.Response.Cache.SetExpires(DateTime.Now);
                }
            }
            else
            {
                context.Response.ContentType = "text/plain";
                context.Response.StatusCode = errorCode;
                context.Response.Write(errorMessage);
            }
            context.Response.End();
        }

        /// <summary>
        /// Returns the MIME type of the request's asset, or an empty string when GetAsset returns
        /// null. The call can also redirect to login or change cache headers as a side effect.
        /// </summary>
        public string GetAssetType(HttpContext context)
        {
            AssetBase assetBase = GetAsset(context);
            if (assetBase == null) return string.Empty;

            return this.appType(assetBase.FileType);
        }
        #endregion

        #region Property : Public

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Method : Private

        private bool IsClientCached(DateTime contentModified)
        {
            string ifModified = this._context.Request.Headers["If-Modified-Since"];

            if (ifModified != null)
            {
                DateTime cachedTime;
                if (DateTime.TryParse(ifModified, out cachedTime))
                {
                    // Both times are cut to whole seconds because the header has no milliseconds.
                    // A file time of 10:00:00.700 and a header of 10:00:00 therefore compare
                    // equal, and the response is a 304.
                    return TrimMilliSeconds(cachedTime) >= TrimMilliSeconds(contentModified);
                }
            }
            return false;
        }

        /// <summary>
        /// Keeps the date and time down to the second; the result's Kind is Unspecified.
        /// </summary>
        private DateTime TrimMilliSeconds(DateTime orig)
        {
            return new DateTime(orig.Year, orig.Month, orig.Day, orig.Hour, orig.Minute, orig.Second);
        }

        /// <summary>
        /// Adds a dot only when the value has none, so "png" and ".PNG" both give image/png. A
        /// value such as "a.png" matches no case and gets application/octet-stream; null throws.
        /// </summary>
        protected string appType(string fileExtension)
        {
            if (!fileExtension.Contains(".")) fileExtension = "." + fileExtension;
            switch (fileExtension.ToLower())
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
        /// Each instance has its own hasher. Since IsReusable is false, each request uses its own.
        /// </summary>
        private readonly System.Security.Cryptography.SHA1Managed _sha = new System.Security.Cryptography.SHA1Managed();

        private HttpContext _context;

        #endregion
    }
}
