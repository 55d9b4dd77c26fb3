/*
 * Stores an uploaded image as a new asset. ProcessRequest reads the parent id, title, user and
 * save type from the query string, takes the first posted file, calls AssetCreate and writes its
 * result as plain text. AssetCreate names the files with a new GUID and writes a thumbnail, a main
 * image, or both into the directory, depending on saveType. It then inserts the asset record, sets
 * the thumbnail status, and returns the new id, or the exception message on failure.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Web;

namespace _BelvirioCore.Handlers
{
    public class AssetImageService : IHttpHandler
    {
        #region Method : Public / Internal

        /// <summary>
        /// saveType "both", "thumbnailimage" or "mainimage" (any case) selects which files are
        /// written; any other value writes neither but still inserts a record. resizedImage true
        /// copies the upload bytes unchanged, while false scales the image down to the main image
        /// limits. The return value is the numeric id as text or an exception message, so callers
        /// must tell the two apart.
        /// </summary>
        public static string AssetCreate(long parentId, string fileTitle, string directory, string uploadedFilename, string extension, System.IO.Stream inputStream, bool resizedImage, string cmsUserName, string saveType)
        {
            // read the image to bitmap from the stream
            string newAssetId = "error";
            try
            {
                string guid = Guid.NewGuid().ToString();
                Bitmap bitmap = new Bitmap(inputStream);
                // The thumbnail name is built and stored in the record even when no thumbnail file
                // is saved.
                string thumbFilename = string.Format("{0}_thumb{1}", guid, extension);

                if (saveType.ToLower() == "both" || saveType.ToLower() == "thumbnailimage")
                {
                    Bitmap thumb = Classes.Helper.CreateThumbnail(bitmap);
                    thumb.Save(System.IO.Path.Combine(directory, thumbFilename), HelperInternal.BelvirioImageFormat(extension.TrimStart('.').ToLower()));
                    thumb.Dispose();
                }

                if (saveType.ToLower() == "both" || saveType.ToLower() == "mainimage")
                {

                    // Make sure main asset is max the download size profile
                    string origFilename = string.Format("{0}_orig{1}", guid, extension);
                    if (resizedImage)
                    {
                        System.IO.FileStream origStream = System.IO.File.OpenWrite(System.IO.Path.Combine(directory, origFilename));
                        // Rewinds the stream, which the Bitmap constructor has already read, so
                        // the raw upload bytes can be copied.
                        inputStream.Position = 0;
                        var origByteArray = new byte[inputStream.Length];
                        // The stream length is cast to int for the buffer size and the counts.
                        inputStream.Read(origByteArray, 0, (int)inputStream.Length);
                        origStream.Write(origByteArray, 0, (int)inputStream.Length);
                        origStream.Dispose();
                    }
                    else
                    {
                        // Get the image's original size
                        int originalWidth = bitmap.Width;
                        int originalHeight = bitmap.Height;

                        // Figure out the ratio
                        int newWidth = originalWidth;
                        int newHeight = originalHeight;
                        // Scales only when either side exceeds its limit; smaller images keep
                        // their size.
                        if (originalWidth > HelperInternal.MainImageWidth || originalHeight > HelperInternal.MainImageHeight)
                        {
                            float ratio;
                            float ratioWidth;
                            float ratioHeight;
                            // Worked example with limits of 800 wide and 600 high: a 1600x1200
                            // image gives ratioWidth 0.5 and ratioHeight about 0.667, so the ratio
                            // is 0.5 and the result is 800x600. A 1000x2000 image gives ratioWidth
                            // 0.6 and ratioHeight 0.3, so the ratio is 0.3 and the result is
                            // 300x600.
                            if (originalWidth > originalHeight)
                            {
                                ratio = ((float)HelperInternal.MainImageWidth / (float)originalWidth);
                                ratioWidth = ((float)HelperInternal.MainImageWidth / (float)originalWidth);
                                ratioHeight = ((float)HelperInternal.MainImageWidth / (float)originalHeight);
                            }
                            else
                            {
                                ratio = ((float)HelperInternal.MainImageHeight / (float)originalWidth);
                                ratioWidth = ((float)HelperInternal.MainImageHeight / (float)originalWidth);
                                ratioHeight = ((float)HelperInternal.MainImageHeight / (float)originalHeight);
                            }
                            // The smaller of the two ratios is kept.
                            if (ratioHeight < ratioWidth) ratio = ratioHeight;

                            // Use whatever multiplier will make the image fit
                            newWidth = (int)(originalWidth * ratio);
                            // The int casts drop any fraction of a pixel.
                            newHeight = (int)(originalHeight * ratio);
                        }

                        // Create new Bitmap & draw the image onto it
                        Bitmap newImage = new Bitmap(bitmap, newWidth, newHeight);
                        // The image is redrawn with antialiasing and high-quality bicubic
                        // interpolation, then saved in the format that matches the extension.
                        Graphics g = System.Drawing.Graphics.FromImage(newImage);
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        g.DrawImage(bitmap, 0, 0, newWidth, newHeight);

                        // Save the file with a new guid
                        newImage.Save(System.IO.Path.Combine(directory, origFilename), HelperInternal.BelvirioImageFormat(extension.TrimStart('.').ToLower()));

                        // Cleanup
                        newImage.Dispose();
                        g.Dispose();
                    }
                }

                // clean up
                bitmap.Dispose();

                // insert a record in the database
                _BelvirioData.Asset_InsertResult insertResult = HelperInternal.DataConnection.Asset_Insert(false, parentId, HttpUtility.HtmlDecode(fileTitle), extension.Replace(".", string.Empty), uploadedFilename, thumbFilename, true, 0, "/uploaded_assets/images/", cmsUserName, false, string.Empty).SingleOrDefault();

                // update the thumbnail status for the selected asset
                bool savedImage = (saveType.ToLower() == "mainimage") || (saveType.ToLower() == "thumbnailimage");

                // A null insert result makes this line throw, and the catch returns that message
                // instead of an id. The status is true when exactly one image was saved
                // ("mainimage" or "thumbnailimage") and false for "both" or any other value.
                HelperInternal.DataConnection.Asset_UpdateThumbnailStatus(insertResult.NewAssetId, savedImage);
                newAssetId = insertResult.NewAssetId.ToString();
            }
            catch(Exception ex)
            {
                // On any failure the caller receives the exception text in place of the id.
                newAssetId = ex.Message;
            }

            //return sucessfully
            return newAssetId;
        }

        public void ProcessRequest(HttpContext context)
        {
            long parentId = long.Parse(context.Request.QueryString["parentId"]);
            string fileTitle = context.Request.QueryString["fileTitle"];
            // Files go to the site's uploaded_assets/images folder, which matches the folder
            // stored in the asset record.
            string directory = context.Server.MapPath("/uploaded_assets/images");
            // Only the first posted file is used; GetFileName removes any client-side path.
            string uploadedFilename = System.IO.Path.GetFileName(context.Request.Files[0].FileName);
            string extension = System.IO.Path.GetExtension(uploadedFilename);
            var cmsUserName = context.Request.QueryString["cmsUserName"];            
            string saveType = context.Request.QueryString["saveType"];

            // resizedImage is passed as true, so the main image is the upload as sent, without
            // scaling.
            string returnFilename = AssetCreate(parentId, fileTitle, directory, uploadedFilename, extension, context.Request.Files[0].InputStream, true, cmsUserName, saveType);
            context.Response.ContentType = "text/plain";
            context.Response.Write(returnFilename);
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
