/*
 * Holds one row of CMS settings: a URL, a version number and four image dimensions. Each value is
 * kept in a private field that LINQ to SQL's ColumnAttribute maps to a database column through its
 * Storage name. Every setter writes its field only when the new value differs, so assigning an
 * equal value changes nothing.
 */
namespace _BelvirioData
{
	public partial class CmsSettings_SelectResult
	{
		
		/// <summary>
		/// This column is a nullable NVarChar(MAX), so the string may be null; the five other
		/// columns are NOT NULL and map to value types.
		/// </summary>
		private string _CmsUrl;
		
		private double _CmsVersion;
		
		private int _ThumbnailWidth;
		
		private int _ThumbnailHeight;
		
		private int _MainImageWidth;
		
		private int _MainImageHeight;
		
		public CmsSettings_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CmsUrl", DbType="NVarChar(MAX)")]
		public string CmsUrl
		{
			get
			{
				return this._CmsUrl;
			}
			set
			{
				if ((this._CmsUrl != value))
				{
					this._CmsUrl = value;
				}
			}
		}
		
		/// <summary>
		/// SQL Server Float is an 8-byte floating point and matches double. A NaN value always
		/// passes the inequality check, because NaN never equals itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CmsVersion", DbType="Float NOT NULL")]
		public double CmsVersion
		{
			get
			{
				return this._CmsVersion;
			}
			set
			{
				if ((this._CmsVersion != value))
				{
					this._CmsVersion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThumbnailWidth", DbType="Int NOT NULL")]
		public int ThumbnailWidth
		{
			get
			{
				return this._ThumbnailWidth;
			}
			set
			{
				if ((this._ThumbnailWidth != value))
				{
					this._ThumbnailWidth = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThumbnailHeight", DbType="Int NOT NULL")]
		public int ThumbnailHeight
		{
			get
			{
				return this._ThumbnailHeight;
			}
			set
			{
				if ((this._ThumbnailHeight != value))
				{
					this._ThumbnailHeight = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainImageWidth", DbType="Int NOT NULL")]
		public int MainImageWidth
		{
			get
			{
				return this._MainImageWidth;
			}
			set
			{
				if ((this._MainImageWidth != value))
				{
					this._MainImageWidth = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainImageHeight", DbType="Int NOT NULL")]
		public int MainImageHeight
		{
			get
			{
				return this._MainImageHeight;
			}
			set
			{
				if ((this._MainImageHeight != value))
				{
					this._MainImageHeight = value;
				}
			}
		}
	}
}
