/*
 * Looks up an asset by tree id and fills a serialisable description with its metadata and its file
 * content as a Base64 string. Images may be resized on the way. PDF and Word thumbnails are
 * swapped for a type icon, and a missing row can yield a folder icon. The record comes from a
 * direct data connection inside the CMS application and from the data service elsewhere. Failures
 * are logged and kept in CustomException rather than thrown. The static DeleteOldAssets walks the
 * asset folder and deletes files that no asset record names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Hosting;
using System.Web.Script.Serialization;
using _BelvirioCore.CmsDataServiceWcf;
using _BelvirioData;

namespace _BelvirioCore.Classes
{
	[DataContract]
	public class ImageAsset : AssetBase
	{
		[DataMember]
		public override long Id { get; set; }
		[DataMember]
		public override string FileType { get; set; }
		[DataMember]
		public override string ImageByte { get; set; }
		[DataMember]
		public override int Width { get; set; }
		[DataMember]
		public override int Height { get; set; }
		[DataMember]
		public override long TreeId { get; set; }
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
		/// <summary>
		/// CustomException, IsMembersAssignedOnly and DateModified are hidden from
		/// JavaScriptSerializer, and without DataMember they also sit outside the data contract.
		/// </summary>
		[ScriptIgnore]
		public override Exception CustomException { get; set; }
		[ScriptIgnore]
		public override bool IsMembersAssignedOnly { get; set; }
		[ScriptIgnore]
		public override DateTime DateModified { get; set; }
		/// <summary>
		/// Not set anywhere in this class; ImageToByteArray needs it assigned first.
		/// </summary>
		public Image RawImage { get; set; }

		protected ImageAsset()
		{
		}


		/// <summary>
		/// isThumb switches to the thumbnail file name. A positive width or maxHeight triggers
		/// resizing of files in image folders, and isFolder matters only when no asset row is
		/// found.
		/// </summary>
		public ImageAsset(long assetTreeId, bool isThumb, bool isFolder, int maxHeight, int width)
		{
			try
			{
				// Both holders start as new objects. The service record is used when its AssetId
				// is positive; otherwise the direct row is used if non-null. The folder fallback
				// needs image to be null, which only the direct query can produce.
				belvirio_Asset_SelectByTreeIdResult image = new belvirio_Asset_SelectByTreeIdResult();
				CmsDataServiceWcf.AssetItem asset = new CmsDataServiceWcf.AssetItem();
				if (HelperInternal.IsCmsApplication)
				{
					image = HelperInternal.DataConnection.belvirio_Asset_SelectByTreeId(assetTreeId).SingleOrDefault();
				}
				else
				{
					asset = Helper.Data.belvirio_Asset_SelectByTreeId(assetTreeId);
				}

				if (asset != null && asset.AssetId > 0)
				{
					var folderLocation = HostingEnvironment.MapPath(asset.FolderLocation);
					var fileName = asset.FileName;

					if (isThumb)
					{
						// "photo_orig.jpg" becomes "photo_thumb.jpg"; a name without "_orig" is
						// used unchanged.
						fileName = asset.FileName.Replace("_orig", "_thumb");
					}
					var filePath = string.Format("{0}{1}", folderLocation, fileName);
					// EndsWith here is case-sensitive, so only lowercase .pdf, .doc and .docx
					// thumbnails get an icon.
					if (isThumb && (fileName.EndsWith(".pdf") || fileName.EndsWith(".doc") || fileName.EndsWith(".docx")))
					{
						// Takes everything after the first dot, so "report_thumb.pdf" gives "pdf"
						// and the icon "pdf.png". If neither icon folder has the file, ImageByte
						// and FilePath stay unset but the metadata is still filled.
						var extension = fileName.Substring(fileName.IndexOf(".") + 1);
						if (File.Exists(HttpContext.Current.Server.MapPath("/_template/images/" + extension + ".png")))
						{
							FilePath = "/_template/images/";
							ImageByte = Convert.ToBase64String(File.ReadAllBytes(HttpContext.Current.Server.MapPath("/_template/images/" + extension + ".png")));
						}
						else if (File.Exists(HttpContext.Current.Server.MapPath("/images/" + extension + ".png")))
						{
							FilePath = "/images/";
							ImageByte = Convert.ToBase64String(File.ReadAllBytes(HttpContext.Current.Server.MapPath("/images/" + extension + ".png")));
						}

						FileType = ".png";
						Id = asset.AssetId;
						TreeId = asset.ParentTreeId;
						FileName = extension + ".png";
						OrigFileName = asset.OriginalFileName;
						IsMembersOnly = asset.IsMembersOnly;
						DisplayName = asset.DisplayName ?? string.Empty;
						ThumbnailIsDifferent = false;
						IsMembersAssignedOnly = asset.IsAssignedOnly;
						// A null DateModified throws InvalidOperationException here, which the
						// catch at the end stores in CustomException.
						DateModified = asset.DateModified.Value;
					}
					else if (File.Exists(filePath))
					{
						// Includes the dot and starts at the first dot, so "a_orig.jpg" gives
						// ".jpg".
						var fileType = fileName.Substring(fileName.IndexOf("."));
						// Only files whose mapped folder path contains "images" are decoded and
						// given Width and Height. Other files are sent as raw bytes with those
						// left at 0.
						if (folderLocation.ToLower().Contains("images"))
						{
							var imgOrig = System.Drawing.Image.FromFile(filePath);
							if (maxHeight > 0 || width > 0)
							{
								float ratio = 0;
								// Width wins over maxHeight. For an 800×600 image, width 200 gives
								// ratio 0.25 and 200×150, while maxHeight 300 alone gives ratio
								// 0.5 and 400×300.
								if (width > 0)
								{
									ratio = (float)width / imgOrig.Width;
								}
								else if (maxHeight > 0)
								{
									ratio = (float)maxHeight / imgOrig.Height;
								}

								var imgWidth = (int)Math.Ceiling(imgOrig.Width * ratio);
								var imgHeight = (int)Math.Ceiling(imgOrig.Height * ratio);

								System.Drawing.Bitmap newImg = new System.Drawing.Bitmap(imgWidth, imgHeight);
								Graphics imgNew = Graphics.FromImage(newImg);

								imgNew.SmoothingMode = SmoothingMode.AntiAlias;
								imgNew.InterpolationMode = InterpolationMode.HighQualityBicubic;
								imgNew.DrawImage(imgOrig, 0, 0, imgWidth, imgHeight);
								imgNew.Dispose();
								MemoryStream strm = new
									MemoryStream();
								// A resized image is encoded as BMP whatever the source format,
								// while FileType still reports the original extension.
								newImg.Save(strm, ImageFormat.Bmp);
								var buffer = strm.ToArray();
								ImageByte = Convert.ToBase64String(buffer);
								Width = imgWidth;
								Height = imgHeight;

								imgNew.Dispose();
								newImg.Dispose();
								strm.Dispose();
							}
							else
							{
								// Without resizing, the original file bytes are sent as stored,
								// and the dimensions come from the decoded image.
								ImageByte = Convert.ToBase64String(File.ReadAllBytes(filePath));
								Width = imgOrig.Width;
								Height = imgOrig.Height;
							}
							imgOrig.Dispose();
						}
						else
						{
							ImageByte = Convert.ToBase64String(File.ReadAllBytes(filePath));
						}

						FileType = fileType;
						Id = asset.AssetId;
						TreeId = asset.ParentTreeId;
						FilePath = asset.FolderLocation;
						FileName = fileName;
						OrigFileName = asset.OriginalFileName;
						IsMembersOnly = asset.IsMembersOnly;
						DisplayName = asset.DisplayName ?? string.Empty;
						ThumbnailIsDifferent = asset.ThumbnailIsDifferent;
						IsMembersAssignedOnly = asset.IsAssignedOnly;
						DateModified = asset.DateModified.Value;
					}
					else
					{
						// A missing file leaves every other property at its default.
						CustomException = new Exception("404 Error: Asset not found!");
					}
				}
				else if (image != null)
				{
					// Mirrors the service-record branch above, using the direct database row
					// instead.
					var folderLocation = HostingEnvironment.MapPath(image.FolderLocation);
					var fileName = image.FileName;
					if (isThumb)
					{
						fileName = image.FileName.Replace("_orig", "_thumb");
					}
					var filePath = string.Format("{0}{1}", folderLocation, fileName);
					if (isThumb && (fileName.EndsWith(".pdf") || fileName.EndsWith(".doc") || fileName.EndsWith(".docx")))
					{
						var extension = fileName.Substring(fileName.IndexOf(".") + 1);
						if (File.Exists(HttpContext.Current.Server.MapPath("/_template/images/" + extension + ".png")))
						{
							FilePath = "/_template/images/";
							ImageByte = Convert.ToBase64String(File.ReadAllBytes(HttpContext.Current.Server.MapPath("/_template/images/" + extension + ".png")));
						}
						else if (File.Exists(HttpContext.Current.Server.MapPath("/images/" + extension + ".png")))
						{
							FilePath = "/images/";
							ImageByte = Convert.ToBase64String(File.ReadAllBytes(HttpContext.Current.Server.MapPath("/images/" + extension + ".png")));
						}

						FileType = ".png";
						Id = image.AssetId;
						TreeId = image.ParentTreeId;
						FileName = extension + ".png";
						OrigFileName = image.OriginalFileName;
						IsMembersOnly = image.IsMembersOnly;
						DisplayName = image.DisplayName ?? string.Empty;
						ThumbnailIsDifferent = false;
						IsMembersAssignedOnly = image.IsAssignedOnly;
						DateModified = image.DateModified.Value;
					}
					else if (File.Exists(filePath))
					{
						var fileType = fileName.Substring(fileName.IndexOf("."));
						if (folderLocation.ToLower().Contains("images"))
						{
							var imgOrig = System.Drawing.Image.FromFile(filePath);
							// In this branch only maxHeight triggers resizing, and width is
							// ignored.
							if (maxHeight > 0)
							{
								float ratio = (float)maxHeight / imgOrig.Height;

								// Two pixels are added to each side. With 800×600 and maxHeight
								// 300, ratio 0.5 gives 402×302.
								var imgWidth = (int)Math.Ceiling(imgOrig.Width * ratio) + 2;
								var imgHeight = (int)Math.Ceiling(imgOrig.Height * ratio) + 2;

								System.Drawing.Bitmap newImg = new System.Drawing.Bitmap(imgWidth, imgHeight);
								Graphics imgNew = Graphics.FromImage(newImg);

								imgNew.SmoothingMode = SmoothingMode.AntiAlias;
								imgNew.InterpolationMode = InterpolationMode.HighQualityBicubic;
								imgNew.DrawImage(imgOrig, 0, 0, imgWidth, imgHeight);
								imgNew.Dispose();
								System.IO.MemoryStream strm = new
									System.IO.MemoryStream();
								newImg.Save(strm, ImageFormat.Bmp);
								var buffer = strm.ToArray();
								ImageByte = Convert.ToBase64String(buffer);
								Width = imgWidth;
								Height = imgHeight;

								imgNew.Dispose();
								newImg.Dispose();
								strm.Dispose();
							}
							else
							{
								ImageByte = Convert.ToBase64String(File.ReadAllBytes(filePath));
								Width = imgOrig.Width;
								Height = imgOrig.Height;
							}
							imgOrig.Dispose();
						}
						else
						{
							ImageByte = Convert.ToBase64String(File.ReadAllBytes(filePath));
						}

						FileType = fileType;
						Id = image.AssetId;
						TreeId = image.ParentTreeId;
						FilePath = image.FolderLocation;
						FileName = fileName;
						OrigFileName = image.OriginalFileName;
						IsMembersOnly = image.IsMembersOnly;
						DisplayName = image.DisplayName ?? string.Empty;
						ThumbnailIsDifferent = image.ThumbnailIsDifferent;
						IsMembersAssignedOnly = image.IsAssignedOnly;
						DateModified = image.DateModified.Value;
					}
					else
					{
						CustomException = new Exception("404 Error: Asset not found!");
					}
				}
				else if (isFolder)
				{
					// Tries the template icon first, then /images. The tree id fills both Id and
					// TreeId, and DateModified is the current time.
					if (File.Exists(HttpContext.Current.Server.MapPath("/_template/images/folder.png")))
					{
						FilePath = "/_template/images/";
						ImageByte = Convert.ToBase64String(File.ReadAllBytes(HttpContext.Current.Server.MapPath("/_template/images/folder.png")));
					}
					else if (File.Exists(HttpContext.Current.Server.MapPath("/images/folder.png")))
					{
						FilePath = "/images/";
						ImageByte = Convert.ToBase64String(File.ReadAllBytes(HttpContext.Current.Server.MapPath("/images/folder.png")));
					}
					FileType = ".png";
					Id = assetTreeId;
					TreeId = assetTreeId;
					FileName = "folder.png";
					OrigFileName = "folder.png";
					IsMembersOnly = false;
					DisplayName = "folder";
					ThumbnailIsDifferent = false;
					IsMembersAssignedOnly = false;
					DateModified = DateTime.Now;
				}
			}
			catch (Exception ex)
			{
				// Every failure above ends here, so callers must check CustomException instead of
				// catching.
				HelperInternal.LogWarning(ex, 992645122);
				CustomException = ex;
			}
		}

		/// <summary>
		/// The result is GIF-encoded whatever format RawImage came from.
		/// </summary>
		public byte[] ImageToByteArray()
		{
			MemoryStream ms = new MemoryStream();
			RawImage.Save(ms, ImageFormat.Gif);
			return ms.ToArray();
		}

		/// <summary>
		/// The stream is not disposed here, because GDI+ needs the source stream to stay open for
		/// as long as the returned Image is used.
		/// </summary>
		public static Image ByteArrayToImage(byte[] byteArrayIn)
		{
			MemoryStream ms = new MemoryStream(byteArrayIn);
			Image returnImage = Image.FromStream(ms);
			return returnImage;
		}



		/// <summary>
		/// These static lists are shared across requests; DeleteOldAssets runs one call at a time and
		/// fills them afresh.
		/// </summary>
		private static readonly List<FileInfo> Files = new List<FileInfo>();
		/// <summary>
		/// Every subdirectory visited by FullDirList is recorded here.
		/// </summary>
		private static readonly List<DirectoryInfo> Folders = new List<DirectoryInfo>();

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static bool DeleteOldAssets()
		{
			// Cleared at the start of each run, so entries from a previous run are never processed
			// again.
			Files.Clear();
			Folders.Clear();
			var assetLocation = "uploaded_assets";
			// Without a configured folder, "uploaded_assets" is mapped through the current
			// request, so this needs HttpContext.Current to be set.
			if (Helper.Settings.BelvirioAssetFolder != null)
			{
				assetLocation = Helper.Settings.BelvirioAssetFolder;
			}
			var imageDirectory = new DirectoryInfo(HttpContext.Current.Server.MapPath(assetLocation));

			FullDirList(imageDirectory, "*");
			foreach (FileInfo file in Files)
			{
				try
				{
					var filename = file.Name;
					// An original is looked up under its thumbnail's name, so "a_orig.jpg"
					// survives while a record for "a_thumb.jpg" exists; other files are looked up
					// by their own name.
					if (filename.Contains("_orig"))
					{
						filename = filename.Replace("_orig", "_thumb");
					}
					// More than one matching record makes SingleOrDefault throw, and the catch
					// then logs it and keeps the file.
					var asset = HelperInternal.DataConnection.Asset_SelectByFileName(filename).SingleOrDefault();
					if (asset == null)
						file.Delete();
				}
				catch (Exception ex)
				{
					HelperInternal.LogWarning(ex, 668496787);
				}
			}
			// Reaching here returns true whatever happened to individual files.
			return true;
		}

		/// <summary>
		/// Walks depth-first, adding a directory's files before descending into its subdirectories.
		/// </summary>
		private static void FullDirList(DirectoryInfo dir, string searchPattern)
		{
			// list the files
			try
			{
				// If listing files fails, the directory and everything below it are skipped.
				foreach (FileInfo f in dir.GetFiles(searchPattern))
				{
					Files.Add(f);
				}
			}
			catch (Exception ex)
			{
				HelperInternal.LogWarning(ex, 271439170);
				Console.WriteLine("Directory {0}  \n could not be accessed!!!!", dir.FullName);
				return;  // We alredy got an error trying to access dir so dont try to access it again
			}

			// process each directory
			// If I have been able to see the files in the directory I should also be able 
			// to look at its directories so I dont think I should place this in a try catch block
			foreach (DirectoryInfo d in dir.GetDirectories())
			{
				// Each subdirectory is recorded before being descended into.
				Folders.Add(d);
				FullDirList(d, searchPattern);
			}
		}
	}
}
