/*
 * Streams an asset assigned to a user inline to the browser. The caller is either a logged-in site
 * user or a CMS user viewing another user's assets. The asset is named by the assetid parameter.
 * The user id comes from WebUser; a CMS user with the CmsUser cookie and the read permission can
 * instead supply it through the userid parameter. The asset record for that user is resolved,
 * mapped to a disk path, optionally marked as read, and served with a content type from appType.
 * Failures end as plain-text 403 or 404 replies.
 */
using System;
using System.Linq;
using System.Web;
using System.IO;
using Newtonsoft.Json;
using _BelvirioCore.Classes;
using _BelvirioData;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.Handlers
{
    /// <summary>
    /// Summary description for UserAssetDisplay
    /// </summary>
    public class UserAssetDisplay : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            // At least one identity, a site user or a CMS user, must be present; otherwise the
            // request gets a 403.
            if (WebUser.UserId > 0 || CmsUser.CmsUserId > 0)
            {
                bool denyAccess = false;
                long assetId = 0;

                if (context.Request.QueryString["assetid"] != null)
                {
                    // A missing assetid leaves 0; a non-numeric value makes Int64.Parse throw.
                    assetId = Int64.Parse(context.Request.QueryString["assetid"]);
                }

                // Get the userId.
                long userId = WebUser.UserId;

                // A logged-in site user always receives their own assets, and any userid parameter
                // is ignored.
                if (userId == 0)
                {
                    // Could be a CMS user requesting data for another user, determined by the existence of the cms cookie.
                    HttpCookie reqCookie = HttpContext.Current.Request.Cookies["CmsUser"];

                    if (reqCookie != null)
                    {
                        // Without a userid parameter, userId stays 0 and the lookup below runs for
                        // user 0. Without the cookie, access isn't denied here and the lookup also
                        // uses 0.
                        if (HelperInternal.UserHasReadPermission(10))
                        {
                            // Check to see it a userId is set.
                            if (context.Request.QueryString["userid"] != null)
                            {
                                userId = Int64.Parse(context.Request.QueryString["userid"]);
                            }
                        }
                        else
                        {
                            denyAccess = true;
                        }
                    }
                }

                if (denyAccess)
                {
                    context.Response.ContentType = "text/plain";
                    context.Response.StatusCode = 403;
                    context.Response.Write("403 Access denied!");

                }
                else
                {
                    // A null result, meaning no assigned asset matched this user and id, ends in
                    // the 404 below.
                    var fileObject = Helper.Data.belvirio_UserAssignedLinks_SelectAsset(userId, UploadType.Both, CmsDataServiceWcf.UserAssignedLinkType.Asset, assetId);

                    if (fileObject != null)
                    {
                        string FileName = fileObject.FileName;

                        if (context.Request.QueryString["original"] != null)
                        {
                            // Any original parameter swaps "_thumb" for "_orig" in the name, only
                            // for these exact lowercase extensions; for example photo_thumb.jpg
                            // becomes photo_orig.jpg.
                            if (fileObject.FileExt == ".jpg" || fileObject.FileExt == ".jpeg" || (fileObject.FileExt == ".png"))
                            {
                                FileName = FileName.Replace("_thumb", "_orig");
                            }
                        }

                        // Path and name are joined with no separator, so FilePath must end with a
                        // slash, as in "~/uploads/" plus "a.pdf".
                        string doc = context.Server.MapPath(string.Format("{0}{1}", fileObject.FilePath, FileName));

                        if (File.Exists(doc))
                        {
                            // A receipt is stored only for a real user id, so a CMS view with user
                            // 0 records nothing; confirmed must be numeric or long.parse throws.
                            if (userId > 0)
                            {
                                //set asset as read for this user
                                if (context.Request.QueryString["confirmed"] != null)
                                {
                                    long confirmed = long.Parse(context.Request.QueryString["confirmed"]);
                                    Helper.Data.belvirio_UserAssignedItemReceipt_Insert(userId, confirmed);
                                }

                            }

                            context.Response.ContentType = appType(fileObject.FileExt);
                            // Spaces in the original name become hyphens before URL-encoding, so
                            // "My File.pdf" is offered as "My-File.pdf".
                            context.Response.AddHeader("Content-Disposition", "inline; filename=\"" + HttpUtility.UrlEncode(fileObject.OriginalFileName.Replace(" ", "-")) + "\"");
                            context.Response.WriteFile(doc);
                        }
                        else
                        {
                            context.Response.ContentType = "text/plain";
                            context.Response.StatusCode = 404;
                            context.Response.Write("404 Error: File not found!");
                        }
                    }
                    else
                    {
                        context.Response.ContentType = "text/plain";
                        context.Response.StatusCode = 404;
                        context.Response.Write("404 Error: File not found!");
                    }
                }
            }
            else
            {
                context.Response.ContentType = "text/plain";
                context.Response.StatusCode = 403;
                context.Response.Write("403 Access denied!");
            }
            // Response.End stops any further processing of the request after whichever reply was
            // written.
            context.Response.End();
        }

        /// <summary>
        /// Maps an extension to a content type after adding a missing dot and lowercasing, so "PDF"
        /// becomes ".pdf" and gives "application/pdf". Word files and any unlisted extension fall
        /// back to "application/octet-stream".
        /// </summary>
        protected string appType(string fileExtension)
        {
            if (!fileExtension.Contains("."))
            {
                fileExtension = "." + fileExtension;
            }

            switch (fileExtension.ToLower())
            {
                case ".txt":
                    return "text/plain";
                case ".pdf":
                    return "application/pdf";
                case ".doc":
                    return "application/octet-stream";
                case ".docx":
                    return "application/octet-stream";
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
            }

            return "application/octet-stream";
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
