#pragma warning disable 1591

namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Only the column names and the DbType strings tie this class to the result set, so renaming a
	/// column in SQL without updating its attribute leaves that property unset.
	/// </summary>
	public class belvirio_MobileApp_SelectHistoricContentResult
	{
		
		/// <summary>
		/// Every value-typed field is Nullable, so a SQL NULL in any column arrives as null rather
		/// than failing the read or becoming zero or false.
		/// </summary>
		private System.Nullable<long> _MobileAppId;
		
		private System.Nullable<long> _TreeId;
		
		private System.Nullable<long> _ParentId;
		
		private string _Title;
		
		private System.Nullable<bool> _ShowFeature;
		
		private string _ListingImageUrl;
		
		private string _Teaser;
		
		private string _Content;
		
		private System.Nullable<int> _Ordinal;
		
		private System.Nullable<System.DateTime> _PublishedDate;
		
		private System.Nullable<bool> _IsMembersOnly;
		
		private string _AdvertItems;
		
		private string _TreeObjectType;
		
		/// <summary>
		/// This is text, not a DateTime, so code that sorts or compares by it compares characters
		/// and must parse it itself to get date order.
		/// </summary>
		private string _DateModified;
		
		private string _Template;
		
		private System.Nullable<bool> _AssignedToHome;
		
		private string _UrlLink;
		
		private System.Nullable<long> _MobileAppNavToTreeId;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each row before filling
		/// its fields.
		/// </summary>
		public belvirio_MobileApp_SelectHistoricContentResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobileAppId", DbType="BigInt")]
		public System.Nullable<long> MobileAppId
		{
			get
			{
				return this._MobileAppId;
			}
			set
			{
				// The lifted != on Nullable treats null and a value as different and two nulls as
				// equal, so assigning null over null writes nothing; either way the setter raises
				// no change notification.
				if ((this._MobileAppId != value))
				{
					this._MobileAppId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreeId", DbType="BigInt")]
		public System.Nullable<long> TreeId
		{
			get
			{
				return this._TreeId;
			}
			set
			{
				if ((this._TreeId != value))
				{
					this._TreeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="BigInt")]
		public System.Nullable<long> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				if ((this._ParentId != value))
				{
					this._ParentId = value;
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(150) length is only mapping metadata: the setter never checks it, so a
		/// longer string is kept in memory as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(150)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal but separate string
				// object skips the write.
				if ((this._Title != value))
				{
					this._Title = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowFeature", DbType="Bit")]
		public System.Nullable<bool> ShowFeature
		{
			get
			{
				return this._ShowFeature;
			}
			set
			{
				if ((this._ShowFeature != value))
				{
					this._ShowFeature = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListingImageUrl", DbType="NVarChar(250)")]
		public string ListingImageUrl
		{
			get
			{
				return this._ListingImageUrl;
			}
			set
			{
				if ((this._ListingImageUrl != value))
				{
					this._ListingImageUrl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Teaser", DbType="NVarChar(MAX)")]
		public string Teaser
		{
			get
			{
				return this._Teaser;
			}
			set
			{
				if ((this._Teaser != value))
				{
					this._Teaser = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="NVarChar(MAX)")]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				if ((this._Content != value))
				{
					this._Content = value;
				}
			}
		}
		
		/// <summary>
		/// A null Ordinal must be handled by any code that orders rows by it, since a NULL value
		/// has no position of its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordinal", DbType="Int")]
		public System.Nullable<int> Ordinal
		{
			get
			{
				return this._Ordinal;
			}
			set
			{
				if ((this._Ordinal != value))
				{
					this._Ordinal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublishedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PublishedDate
		{
			get
			{
				return this._PublishedDate;
			}
			set
			{
				if ((this._PublishedDate != value))
				{
					this._PublishedDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMembersOnly", DbType="Bit")]
		public System.Nullable<bool> IsMembersOnly
		{
			get
			{
				return this._IsMembersOnly;
			}
			set
			{
				if ((this._IsMembersOnly != value))
				{
					this._IsMembersOnly = value;
				}
			}
		}
		
		/// <summary>
		/// Holds the column text unchanged; the property applies no parsing or splitting to its
		/// contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvertItems", DbType="NVarChar(MAX)")]
		public string AdvertItems
		{
			get
			{
				return this._AdvertItems;
			}
			set
			{
				if ((this._AdvertItems != value))
				{
					this._AdvertItems = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreeObjectType", DbType="NVarChar(50)")]
		public string TreeObjectType
		{
			get
			{
				return this._TreeObjectType;
			}
			set
			{
				if ((this._TreeObjectType != value))
				{
					this._TreeObjectType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModified", DbType="VarChar(25)")]
		public string DateModified
		{
			get
			{
				return this._DateModified;
			}
			set
			{
				if ((this._DateModified != value))
				{
					this._DateModified = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Template", DbType="NVarChar(50)")]
		public string Template
		{
			get
			{
				return this._Template;
			}
			set
			{
				if ((this._Template != value))
				{
					this._Template = value;
				}
			}
		}
		
		/// <summary>
		/// Like the other Bit columns, this can be true, false or null, so a test such as == true
		/// treats null the same as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignedToHome", DbType="Bit")]
		public System.Nullable<bool> AssignedToHome
		{
			get
			{
				return this._AssignedToHome;
			}
			set
			{
				if ((this._AssignedToHome != value))
				{
					this._AssignedToHome = value;
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(2048) limit is likewise unchecked here, and the value is kept as a plain
		/// string rather than being validated as a Uri.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UrlLink", DbType="NVarChar(2048)")]
		public string UrlLink
		{
			get
			{
				return this._UrlLink;
			}
			set
			{
				if ((this._UrlLink != value))
				{
					this._UrlLink = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobileAppNavToTreeId", DbType="BigInt")]
		public System.Nullable<long> MobileAppNavToTreeId
		{
			get
			{
				return this._MobileAppNavToTreeId;
			}
			set
			{
				if ((this._MobileAppNavToTreeId != value))
				{
					this._MobileAppNavToTreeId = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
