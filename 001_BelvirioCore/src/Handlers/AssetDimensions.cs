/*
 * Returns an image's pixel size as plain text "WIDTHxHEIGHT", such as "640x480". If the filePath
 * query value is given, that file is measured. Otherwise the assetid record is looked up through
 * HelperInternal.DataConnection in the CMS application, or through Helper.Data elsewhere, and
 * isthumb chooses the "_thumb" or "_orig" file. A failed lookup or image load leaves the answer
 * "0x0", sent with status 200.
 */
using _BelvirioCore.Classes;
using System;
using System.Drawing;
using System.Linq;
using System.Web;

namespace _BelvirioCore.Handlers
{
    public class AssetDimensions : IHttpHandler
    {
        #region Method : Public / Internal

        public void ProcessRequest(HttpContext context)
        {
            // This default is returned when no record matches or any step inside the try fails,
            // for example when the file is missing.
            string dim = "0x0";
            long assetId = 0;

            if ((context.Request.QueryString["assetid"] != null))
            {
                // A non-numeric assetid or isthumb throws here, outside the try block, so the
                // caller gets no "0x0" answer in that case.
                assetId = Int64.Parse(context.Request.QueryString["assetid"]);
            }

            bool isThumb = false;
            if ((context.Request.QueryString["isthumb"] != null))
            {
                isThumb = Boolean.Parse(context.Request.QueryString["isthumb"]);
            }

            string filePath = string.Empty;
            if ((context.Request.QueryString["filePath"] != null))
            {
                filePath = context.Request.QueryString["filePath"];
            }

            try
            {
                if (filePath.Length > 0)
                {
                    // For an absolute url, the scheme is stripped and everything before the first
                    // "/" (the host) is dropped. That leaves a site-relative path that MapPath can
                    // resolve.
                    if (filePath.StartsWith("http"))
                    {
                        filePath = filePath.Replace("http://", string.Empty).Replace("https://", string.Empty);
                        filePath = filePath.Substring(filePath.IndexOf("/"));
                    }
                    // The using block disposes the Image, which releases the lock GDI+ keeps on a
                    // file opened with FromFile.
                    using (Image img = Image.FromFile(context.Server.MapPath(filePath)))
                    {
                        dim = img.Width + "x" + img.Height;
                    }
                }
                else if (HelperInternal.IsCmsApplication)
                {
                    // SingleOrDefault returns null when no row matches the id, and the answer then
                    // stays "0x0".
                    _BelvirioData.AssetToTree_Select_ByTreeIdResult assetToTreeItem = HelperInternal.DataConnection.AssetToTree_Select_ByTreeId(assetId).SingleOrDefault();
                    if (assetToTreeItem != null)
                    {
                        // The file name is lowercased and "_thumb" is swapped for "_orig", so the
                        // full-size file is measured by default. For example, "abc_thumb.jpg"
                        // becomes "abc_orig.jpg".
                        string serverPath = context.Server.MapPath(String.Format("{0}{1}", assetToTreeItem.FolderLocation,
                                                                                 assetToTreeItem.FileName.ToLower().Replace(
                                                                                     "_thumb", "_orig")));
                        // With isthumb=true the swap runs the other way, from "_orig" to "_thumb".
                        if ((isThumb))
                        {
                            serverPath = context.Server.MapPath(String.Format("{0}{1}", assetToTreeItem.FolderLocation,
                                                                               assetToTreeItem.FileName.ToLower().Replace(
                                                                                   "_orig",
                                                                                   "_thumb")));
                        }
                        using (Image img = Image.FromFile(serverPath))
                        {
                            dim = img.Width + "x" + img.Height;
                        }
                    }
                }
                else
                {
                    // Outside the CMS, the same choice between file variants is applied to the
                    // record returned by Helper.Data.
                    var assetToTreeItem = Helper.Data.belvirio_Asset_SelectByTreeId(assetId);
                    if (assetToTreeItem != null)
                    {
                        string serverPath = context.Server.MapPath(String.Format("{0}{1}", assetToTreeItem.FolderLocation,
                                                                                 assetToTreeItem.FileName.ToLower().Replace(
                                                                                     "_thumb", "_orig")));
                        if ((isThumb))
                        {
                            serverPath = context.Server.MapPath(String.Format("{0}{1}", assetToTreeItem.FolderLocation,
                                                                               assetToTreeItem.FileName.ToLower().Replace(
                                                                                   "_orig",
                                                                                   "_thumb")));
                        }
                        using (Image img = Image.FromFile(serverPath))
                        {
                            dim = img.Width + "x" + img.Height;
                        }
                    }
                }
            }
            catch
            {
            }

            // Status 200 with plain text is sent even when the size could not be found.
            context.Response.ContentType = "text/plain";
            context.Response.StatusCode = 200;
            context.Response.Write(dim);
            context.Response.End();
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
    }
}
