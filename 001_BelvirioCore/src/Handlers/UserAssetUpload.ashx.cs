using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Web.Script.Serialization;
using _BelvirioCore.Classes;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.Handlers
{
    /// <summary>
    /// Handles one upload request: it checks the size and extension of the first posted file, saves
    /// it under a folder for the current user, records it as a user asset and writes a JSON reply.
    /// </summary>
    public class UserAssetUpload : IHttpHandler
    {
        /// <summary>
        /// Only the first posted file is processed, and only when the current user has a positive
        /// id. Every outcome, including errors, is written as a JSON object with a single-element
        /// "files" array.
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = context.Request.AcceptTypes.Contains("application/json") ? "application/json" : "text/plain";

            try
            {
                int fCount = context.Request.Files.Count;
                if (fCount > 0 && WebUser.UserId > 0)
                {
                    FileObject file = new FileObject();

                    string fileLength = string.Empty;
                    string fileExt = string.Empty;
                    string fileName_orig = string.Empty;

                    // A GUID becomes the stored file name, so the name the client sent never picks
                    // the path on disk. The client's name is kept only for display and for the
                    // database record.
                    string newFileName = System.Guid.NewGuid().ToString();

                    string htmlInclude = string.Empty;
                    string userUploadPath = "user_files/user_" + WebUser.UserId;
                    string uploadFolder = "uploaded_assets";

                    if (Helper.Settings.BelvirioAssetFolder != null)
                        uploadFolder = Helper.Settings.BelvirioAssetFolder;

                    string group = string.Empty;

                    // The optional "group" parameter is used only after the upload succeeds, when
                    // it becomes the asset's group name.
                    if (context.Request.Params["group"] != null)
                    {
                        if (context.Request.Params["group"].Length > 0)
                            group = context.Request.Params["group"].ToString();
                    }

                    bool endUpload = false;
                    bool uploadSuccess = false;

                    string jsonObj = string.Empty;

                    fileLength = Path.GetFileName(context.Request.Files[0].ContentLength.ToString());
                    fileName_orig = Path.GetFileName(context.Request.Files[0].FileName);
                    // The extension is the text after the last dot, lowercased. A name with no dot
                    // gives the whole name here, and Substring with -1 on the next line then
                    // throws, which the catch block turns into an error reply.
                    fileExt = fileName_orig.Substring(fileName_orig.LastIndexOf(".") + 1).ToLower();

                    string originalName = Helper.UppercaseFirst(fileName_orig.Substring(0, fileName_orig.LastIndexOf('.')).Trim());

                    // The limit is 20 × 1024 × 1024 bytes. A larger file gets only the error text,
                    // because endUpload stays false and the type checks are skipped.
                    if (int.Parse(fileLength) > 20971520)
                    {
                        file.error = "File size exceeded.";
                    }
                    else
                    {
                        endUpload = true;
                    }

                    if (endUpload)
                    {
                        // Each configured list is wrapped in commas and stripped of spaces so that
                        // a lookup matches whole entries. For example "jpg, png" becomes
                        // ",jpg,png,", and ",png," matches while ",pn," does not.
                        string imageAllowList = ("," + Helper.Settings.BelvirioImageAllowList + ",").ToLower().Replace(" ", string.Empty);
                        string docAllowList = ("," + Helper.Settings.BelvirioDocumentAllowList + ",").ToLower().Replace(" ", string.Empty);

                        if (imageAllowList.Contains("," + fileExt.ToLower() + ","))
                        {
                            // Image Files
                            string fileName_thmb = string.Empty;

                            fileName_thmb = string.Format("{0}_orig.{1}", newFileName, fileExt);
                            // Image files keep an "_orig" suffix in their stored name. The
                            // thumbnail and main URL point to the same file.
                            newFileName = string.Format("{0}_orig.{1}", newFileName, fileExt);

                            file.name = fileName_orig;
                            file.size = fileLength;

                            file.delete_type = "DELETE";
                            file.thumbnail_url = string.Format("/{0}/{1}/{2}", uploadFolder, userUploadPath, fileName_thmb);
                            file.url = string.Format("/{0}/{1}/{2}", uploadFolder, userUploadPath, fileName_thmb);

                            // Create directory for image file.
                            var dir = context.Server.MapPath(string.Format("/{0}/{1}", uploadFolder, userUploadPath));

                            if (!Directory.Exists(dir))
                            {
                                Directory.CreateDirectory(dir);
                            }

                            // Start process image
                            Bitmap OriginalBMP = new Bitmap(context.Request.Files[0].InputStream);

                            int origWidth = OriginalBMP.Width;
                            int origHeight = OriginalBMP.Height;

                            int newWidth = origWidth;
                            int newHeight = origHeight;

                            // Ensure that width or height does not exceed Main image settings.
                            if (origWidth > Helper.MainImageWidth || newHeight > Helper.MainImageHeight)
                            {
                                float Multiplier = 0F;
                                float W_multiplier = 0.0F;
                                float H_multipler = 0.0F;

                                // The wider dimension decides which limit is used as the
                                // numerator, and the smaller of the two ratios is then applied to
                                // both sides. For a 2000×1000 image with a width limit of 800, the
                                // ratios are 0.4 and 0.8, so 0.4 gives 800×400.
                                if (origWidth > origHeight)
                                {
                                    W_multiplier = Helper.MainImageWidth / (float)origWidth;
                                    H_multipler = Helper.MainImageWidth / (float)origHeight;
                                }
                                else
                                {
                                    W_multiplier = Helper.MainImageHeight / (float)origWidth;
                                    H_multipler = Helper.MainImageHeight / (float)origHeight;
                                }

                                if (H_multipler < W_multiplier) Multiplier = H_multipler; else Multiplier = W_multiplier;

                                newWidth = (int)(origWidth * Multiplier);
                                newHeight = (int)(origHeight * Multiplier);
                            }

                            // The constructor already gives a bitmap of the target size. The image
                            // is then drawn over it again with bicubic interpolation and
                            // anti-aliasing for a smoother result.
                            Bitmap SizedToSmallestBMP = new Bitmap(OriginalBMP, newWidth, newHeight);
                            Graphics G = Graphics.FromImage(SizedToSmallestBMP);

                            G.SmoothingMode = SmoothingMode.AntiAlias;
                            G.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            G.DrawImage(OriginalBMP, 0, 0, newWidth, newHeight);
                            // The source bitmap can only be disposed after DrawImage, which still
                            // reads from it.
                            OriginalBMP.Dispose();

                            // HelperInternal.BelvirioImageFormat receives the extension and
                            // supplies the encoding format for the saved file.
                            SizedToSmallestBMP.Save(Path.Combine(dir, fileName_thmb), HelperInternal.BelvirioImageFormat(fileExt));
                            SizedToSmallestBMP.Dispose();

                            // Dispose of graphics processor
                            G.Dispose();

                            uploadSuccess = true;
                        }
                        else if (docAllowList.Contains("," + fileExt.ToLower() + ","))
                        {
                            // Document Files
                            string dir = context.Server.MapPath(string.Format("/{0}/{1}", uploadFolder, userUploadPath));

                            // Documents keep the plain GUID with their own extension and get a
                            // generic icon, one per extension, as their thumbnail.
                            newFileName = string.Format("{0}.{1}", newFileName, fileExt);
                            htmlInclude = newFileName;

                            file.name = fileName_orig;
                            file.size = fileLength;
                            file.thumbnail_url = string.Format("/_template/images/{0}.png", fileExt);
                            file.url = string.Format("/{0}/{1}/{2}", uploadFolder, userUploadPath, newFileName);

                            // Create directory for pdf/doc/xls/zip/rar file.
                            if (!Directory.Exists(dir))
                            {
                                Directory.CreateDirectory(dir);
                            }

                            // File.Create overwrites any existing file of that name. The raw
                            // request stream is copied as is, without any processing.
                            FileStream fs = File.Create(string.Format("{0}/{1}", dir, newFileName));
                            context.Request.Files[0].InputStream.CopyTo(fs);
                            fs.Close();

                            uploadSuccess = true;
                        }
                        else
                        {
                            // File upload is invalid?
                            file.error = "File type is currently not supported, please contact Belvirio Software.";
                        }

                        // The database record is written only after the file is on disk. If the
                        // type is unsupported, no record is written and the reply carries only the
                        // error text.
                        if (uploadSuccess)
                        {
                            string groupName = Helper.ToCamelCase(group);
                            // An empty group is stored as the literal string "NULL".
                            if (groupName.Length == 0) groupName = "NULL";

                            var newAssetId = Helper.Data.belvirio_UserAssignedLinks_Insert(CmsDataServiceWcf.UserAssignedLinkType.Asset, WebUser.UserId, originalName, fileExt, fileName_orig, newFileName, "/uploaded_assets/user_files/user_" + WebUser.UserId + "/", groupName);

                            // The delete link uses the id returned by the insert, so it exists
                            // only for uploads that have a database record.
                            file.delete_url = string.Format("/DeleteAsset.aspx?id={0}", newAssetId.NewUserAssignedLinkId);
                        }
                    }

                    // Write JSON for jQuery File Upload Handler
                    JavaScriptSerializer serializer = new JavaScriptSerializer();

                    jsonObj = serializer.Serialize(file);
                    // The serialized object is wrapped in {"files": [...]}, the reply shape that
                    // jQuery File Upload reads.
                    jsonObj = string.Format("{{\"files\": [{0}]}}", jsonObj);

                    context.Response.Write(jsonObj);
                }
                else
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer();

                    // With no file or no signed-in user, the array holds a single empty string
                    // rather than a file object.
                    string jsonObj = serializer.Serialize(string.Empty);
                    jsonObj = string.Format("{{\"files\": [{0}]}}", jsonObj);

                    context.Response.Write(jsonObj);
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes an error entry in the same "files" shape. That entry holds
                // the exception message and stack trace, joined by "~~".
                FileObject file = new FileObject() {error = ex.Message + " ~~ " + ex.StackTrace};

                JavaScriptSerializer serializer = new JavaScriptSerializer();

                string jsonObj = serializer.Serialize(file);
                jsonObj = string.Format("{{\"files\": [{0}]}}", jsonObj);

                // The content type is set to JSON here whatever the request's Accept header said.
                context.Response.ContentType = "application/json";
                context.Response.Write(jsonObj);
            }
        }

        /// <summary>
        /// Returning false makes ASP.NET create a new handler instance for each request.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
