/*
 * Holds a download's bytes, content type and headers and stores it in the ASP.NET session under a
 * key built from a SHA-1 hash of headers and data, so identical content with identical headers
 * yields the same key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Web;

namespace _BelvirioCore.Classes
{
	public class DownloadObject
	{
		readonly SHA1Managed _sha = new SHA1Managed();

		public byte[] Data { get; set; }
		public string ContentType { get; set; }
		public List<string> HeaderNames { get; set; }
		public List<string> HeaderValues { get; set; }

		public bool RemoveAfterDownload { get; set; }

		public DownloadObject()
		{
			HeaderNames = new List<string>();
			HeaderValues = new List<string>();
		}
		public DownloadObject(string filename)
		{
			HeaderNames = new List<string> { "Content-Disposition" };
			HeaderValues = new List<string> { string.Format("attachment; filename={0};", filename) };
		}

		public string InsertDownloadGetKey()
		{
			// Content type and headers go in front of the data in the hashed bytes, so changing
			// either one changes the key.
			var header = Encoding.Default.GetBytes(string.Format("{0}_{1}_{2}_", ContentType, string.Join("¬", HeaderNames), string.Join("¬", HeaderValues)));
			var bytes = new byte[Data.Length + header.Length];

			System.Buffer.BlockCopy(header, 0, bytes, 0, header.Length);
			System.Buffer.BlockCopy(Data, 0, bytes, header.Length, Data.Length);

			// Base64 output can contain +, / and =, hence the URL encoding; the next line needs a
			// current HttpContext with session state.
			var key = HttpUtility.UrlEncode(Convert.ToBase64String(_sha.ComputeHash(bytes)));
			
			System.Web.HttpContext.Current.Session.Add("download_" + key, this);
			return key;

		}
	}
}
