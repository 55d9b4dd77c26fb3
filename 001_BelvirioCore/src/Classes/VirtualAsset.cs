/*
 * Builds a media asset record from a stored video embed code. The constructor loads the embed code
 * for a tree ID, reads optional width and height from it, and picks the YouTube or Vimeo path by
 * substring match. Each path reads the video title from a public XML feed and passes a thumbnail
 * image URL to GetDataFromImage. That method downloads the image, either thumbnails or resizes it,
 * and fills Width, Height, FileType, FileName and the raw and Base64 image data. Failures are
 * logged and kept in CustomException instead of escaping the constructor, so callers must check it
 * before using the other properties.
 */
using System;
using System.Net;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using System.Text.RegularExpressions;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.Classes
{
    [DataContract]
    public class VirtualAsset : AssetBase
    {
        /// <summary>
        /// Captures the numeric ID from a player URL such as vimeo.com/video/12345, giving 12345.
        /// </summary>
        private static readonly Regex RxVimeoId = new Regex("vimeo\\.com\\/video\\/(\\d+)");
        /// <summary>
        /// This and RxTitle read single tags out of the feed text by regex rather than with an XML
        /// parser, taking the first such tag whose content holds no '&lt;'.
        /// </summary>
        private static readonly Regex RxVimeoThumbnailLarge = new Regex("\\<thumbnail_large\\>([^\\<]+)\\<\\/thumbnail_large\\>");
        private static readonly Regex RxTitle = new Regex("\\<title\\>([^\\<]+)\\<\\/title\\>");
        private static readonly Regex RxYoutubeId = new Regex("\\/([\\da-zA-Z\\-_]+)\"");
        /// <summary>
        /// Needs width="N" before height="N" in the embed code. Both groups match together or
        /// neither does, so the constructor gets both sizes or leaves both at 0.
        /// </summary>
        private static readonly Regex RxDims = new Regex("width\\=\\\"(\\d+)\\\".*height\\=\\\"(\\d+)\\\"");

        /// <summary>
        /// Set once in the constructor and read by GetDataFromImage to choose thumbnail output over
        /// resizing.
        /// </summary>
        private readonly bool _isThumb;

        [DataMember]
        public override long Id { get; set; }
        [DataMember]
        public override string FileType { get; set; }
        [DataMember]
        public override string ImageByte { get; set; }
        [DataMember]
        public override Int32 Width { get; set; }
        [DataMember]
        public override Int32 Height { get; set; }
        [DataMember]
        public override Int64 TreeId { get; set; }
        [DataMember]
        public override string FilePath { get; set; }
        [DataMember]
        public override string OrigFileName { get; set; }
        [DataMember]
        public override string FileName { get; set; }
        [DataMember]
        public override bool IsMembersOnly { get; set; }
        [DataMember]
        public override string DisplayName { get; set; }
        [DataMember]
        public override bool ThumbnailIsDifferent { get; set; }
        [DataMember]
        public override bool IsMembersAssignedOnly { get; set; }
        [DataMember]
        public override DateTime DateModified { get; set; }
        /// <summary>
        /// Holds any failure from the constructor instead of throwing. ScriptIgnore keeps it out of
        /// JavaScriptSerializer output, and with no DataMember it is also left out of data contract
        /// serialization.
        /// </summary>
        [ScriptIgnore]
        public override Exception CustomException { get; set; }

        /// <summary>
        /// Not a DataMember, so data contract serialization carries only the Base64 copy in
        /// ImageByte.
        /// </summary>
        public Byte[] ImageData { get; set; }

        public VirtualAsset(long assetTreeId, bool isThumb)
        {
            try
            {
                _isThumb = isThumb;

                var embedCode = default(string);
                // Picks the data source: the CMS data service when running as the CMS application,
                // otherwise the site's own data context. Both yield the playlist row's EmbedCode.
                if (HelperInternal.IsCmsApplication)
                {
                    // SingleOrDefault gives null for no row and throws for more than one; that
                    // throw lands in the catch below and ends up in CustomException.
                    var data = HelperInternal.DataConnection.MediaPlayLists_SelectByTreeId(assetTreeId).SingleOrDefault();
                    if (data != null)
                        embedCode = data.EmbedCode;
                }
                else
                {
                    var data = Helper.Data.belvirio_MediaPlayLists_SelectByTreeId(assetTreeId).SingleOrDefault();
                    if (data != null)
                        embedCode = data.EmbedCode;
                }

                // A missing row and an empty embed code are both reported as not found, and no
                // other field is filled.
                if (String.IsNullOrEmpty(embedCode))
                {
                    CustomException = new Exception("404 Error: Asset not found!");
                    return;
                }

                var width = 0;
                var height = 0;
                var matchDims = RxDims.Match(embedCode);
                if (matchDims.Success)
                {
                    width = Int32.Parse(matchDims.Groups[1].Value);
                    height = Int32.Parse(matchDims.Groups[2].Value);
                }

                // The ToLower makes the match case-insensitive. An embed code naming neither
                // service leaves the asset empty without setting CustomException.
                if (embedCode.ToLower().Contains("youtube.com"))
                    GetDataFromYouTube(embedCode, width, height);
                else if (embedCode.ToLower().Contains("vimeo.com"))
                    GetDataFromVimeo(embedCode, width, height);
            }
            catch (Exception ex)
            {
                // Errors from parsing, the web requests or the image download in any helper call
                // end here: they are logged, then kept in CustomException for the caller.
                HelperInternal.LogWarning(ex, 496312299);
                CustomException = ex;
            }
        }

        /// <summary>
        /// Does nothing unless the embed code holds a vimeo.com/video/ID URL. The feed's title
        /// becomes both file names, and its large thumbnail URL, when present, is downloaded by
        /// GetDataFromImage.
        /// </summary>
        private void GetDataFromVimeo(string embedCode, int width, int height)
        {
            var matchId = RxVimeoId.Match(embedCode);
            if (matchId.Success)
            {
                const string reqFormatVimeo = "http://vimeo.com/api/v2/video/{0}.xml";
                // The group holds only digits, so Parse fails only on a value past Int64.MaxValue,
                // which throws to the constructor's catch.
                var vimeoId = Int64.Parse(matchId.Groups[1].Value);
                var req = WebRequest.Create(String.Format(reqFormatVimeo, vimeoId));
                var resp = req.GetResponse();
                var sr = new StreamReader(resp.GetResponseStream());
                var xmlStr = sr.ReadToEnd();
                sr.Dispose();
                // matchId is reused for the title and thumbnail lookups; each is an independent
                // search of the feed text.
                matchId = RxTitle.Match(xmlStr);
                if (matchId.Success)
                    OrigFileName = FileName = matchId.Groups[1].Value;
                matchId = RxVimeoThumbnailLarge.Match(xmlStr);
                if (matchId.Success)
                {
                    GetDataFromImage(matchId.Groups[1].Value, width, height);
                }
            }
        }

        /// <summary>
        /// The thumbnail URL is built from the ID at a fixed image address, so unlike the Vimeo
        /// path GetDataFromImage runs even when the feed gives no title.
        /// </summary>
        private void GetDataFromYouTube(string embedCode, int width, int height)
        {
            const string reqFormatYouTube = "http://gdata.youtube.com/feeds/api/videos/{0}?v=2&prettyprint=true";

            Match matchId;
            // Only the text before the first '?' is searched, so query-string parameters play no
            // part in finding the ID.
            matchId = RxYoutubeId.Match(embedCode.Contains("?")
                ? embedCode.Remove(embedCode.IndexOf("?"))
                : embedCode);
            if (matchId.Success)
            {
                var youtubeId = matchId.Groups[1].Value;
                var wc = new WebClient();
                var xmlStr = wc.DownloadString(String.Format(reqFormatYouTube, youtubeId));
                matchId = RxTitle.Match(xmlStr);
                if (matchId.Success)
                    OrigFileName = FileName = matchId.Groups[1].Value;
                GetDataFromImage(String.Format("http://img.youtube.com/vi/{0}/hqdefault.jpg", youtubeId), width, height);
            }
        }

        /// <summary>
        /// The download sits outside the inner try, so a download failure goes to the constructor's
        /// catch. Once bytes are in hand, any decode or resize error is only logged, and the bytes
        /// as downloaded are still stored as ImageData and ImageByte.
        /// </summary>
        private void GetDataFromImage(string url, int width, int height)
        {
            var wc = new WebClient();
            var data = wc.DownloadData(url);
            try
	        {
                var ms = new MemoryStream(data);
                ms.Position = 0;
                var bmp = new Bitmap(ms);
                var imageFormat = bmp.RawFormat;

                // Thumbnails always go through Helper.CreateThumbnail and are re-encoded as JPEG,
                // ignoring the embed's width and height.
                if (_isThumb)
                {
                    var tmpBmp = Helper.CreateThumbnail(bmp);
                    bmp.Dispose();
                    bmp = tmpBmp;
                    ms.Dispose();
                    ms = new MemoryStream();
                    imageFormat = ImageFormat.Jpeg;
                    bmp.Save(ms, imageFormat);
                    data = ms.ToArray();
                }
                else if ((width > 0 && width != bmp.Width) || (height > 0 && height != bmp.Height))
                {
                    var resized = new Bitmap(width, height);
                    var g = Graphics.FromImage(resized);
                    g.DrawImage(bmp, new Rectangle(0, 0, width, height), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                    g.Dispose();
                    ms.Dispose();
                    ms = new MemoryStream();
                    resized.Save(ms, imageFormat);
                    data = ms.ToArray();
                    bmp.Dispose();
                    bmp = resized;
                }
                
                // Reports the final bitmap, so these equal the requested size after a resize and
                // the CreateThumbnail result for thumbnails.
                Width = bmp.Width;
                Height = bmp.Height;
                var imageEncoders = ImageCodecInfo.GetImageEncoders();
                try
                {
                    // Takes the first pattern of the codec's semicolon-separated extension list,
                    // in the same ".ext" form as the fallback.
                    FileType = _isThumb ? ".jpg" : imageEncoders.First(codec => codec.FormatID == imageFormat.Guid).FilenameExtension.Split(';')[0].TrimStart('*').ToLowerInvariant();
                }
                catch (Exception inEx)
                {
                    // Reached when, among other failures, no installed encoder matches the image
                    // format; the file type then falls back to .jpg.
                    HelperInternal.LogWarning(inEx, 626627992);
                    FileType = ".jpg";
                }
                // Appends the extension without its dot. Title "My Clip" with FileType ".png"
                // gives "My Clip.png"; with no title found, FileName is null and the result is
                // ".png".
                OrigFileName = FileName = FileName + "." + FileType.Replace("image/", String.Empty).TrimStart('.');

                bmp.Dispose();
                ms.Dispose();
	        }
            catch (Exception ex)
            {
                HelperInternal.LogWarning(ex, 444836545);
            }
            // Assigned whether or not processing succeeded: the re-encoded bytes after a thumbnail
            // or resize, otherwise the bytes as downloaded.
            ImageData = data;
            ImageByte = Convert.ToBase64String(data);
        }

        /// <summary>
        /// Reads a stream to its end into an exactly sized array, doubling the buffer whenever it
        /// fills.
        /// </summary>
        private byte[] ReadFully(Stream stream, int initialLength)
        {
            // If we've been passed an unhelpful initial length, just
            // use 32K.
            if (initialLength < 1)
            {
                initialLength = 32768;
            }

            // For example, with initialLength 4 and a 6-byte stream: Read fills 4 bytes, the probe
            // byte goes into an 8-byte buffer at index 4, the next Read adds 1 byte, the one after
            // returns 0, and 6 bytes are copied out.
            byte[] buffer = new byte[initialLength];
            int read = 0;

            int chunk;
            while ((chunk = stream.Read(buffer, read, buffer.Length - read)) > 0)
            {
                read += chunk;

                // If we've reached the end of our buffer, check to see if there's
                // any more information
                if (read == buffer.Length)
                {
                    // Probing one byte past a full buffer means a stream that ends exactly at the
                    // buffer size is returned as is, with no final copy.
                    int nextByte = stream.ReadByte();

                    // End of stream? If so, we're done
                    if (nextByte == -1)
                    {
                        return buffer;
                    }

                    // Nope. Resize the buffer, put in the byte we've just
                    // read, and continue
                    byte[] newBuffer = new byte[buffer.Length * 2];
                    Array.Copy(buffer, newBuffer, buffer.Length);
                    newBuffer[read] = (byte)nextByte;
                    buffer = newBuffer;
                    read++;
                }
            }
            // Buffer is now too big. Shrink it.
            byte[] ret = new byte[read];
            Array.Copy(buffer, ret, read);
            return ret;
        }
    }
}
