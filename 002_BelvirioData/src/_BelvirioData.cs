/*
 * Defines two LINQ to SQL row shapes that each hold one content item for a mobile app, one for a
 * home listing and one for general content. Both map eighteen shared columns through
 * ColumnAttribute, and the Storage setting points at the private backing fields, so when LINQ to
 * SQL materializes a row it writes those fields directly rather than running the property setters.
 * The home shape adds a RowNo column and allows a longer ListingImageUrl. Neither type raises
 * change notifications or shares state with the other, so each instance is only a holder for one
 * row's values.
 */
namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class belvirio_MobileApp_SelectHomeContentResult
	{
		
		/// <summary>
		/// Every value-typed field is Nullable, so a database NULL arrives as null rather than
		/// collapsing to a default such as 0 or false; callers must check HasValue before using
		/// these values as plain numbers, dates or flags.
		/// </summary>
		private System.Nullable<long> _MobileAppId;
		
		private System.Nullable<long> _TreeId;
		
		private System.Nullable<long> _ParentId;
		
		/// <summary>
		/// The 150-character limit in the DbType below is mapping metadata only, and the setter
		/// does not check length, so an overlong title set in code is kept as is.
		/// </summary>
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
		/// Unlike PublishedDate, this modification stamp is held as text of at most 25 characters,
		/// so comparing or sorting it orders by characters, not by time, unless the caller parses
		/// it first.
		/// </summary>
		private string _DateModified;
		
		private string _Template;
		
		private System.Nullable<bool> _AssignedToHome;
		
		private string _UrlLink;
		
		private System.Nullable<long> _MobileAppNavToTreeId;
		
		private System.Nullable<long> _RowNo;

		/// <summary>
		/// The parameterless constructor lets LINQ to SQL create an empty instance before it fills
		/// the fields; it assigns nothing, so every property reads null until a value is set.
		/// </summary>
		public belvirio_MobileApp_SelectHomeContentResult()
		{
		}

		/// <summary>
		/// No Name is given, so the column is matched by the property name MobileAppId; Storage
		/// names the field LINQ to SQL writes, and renaming either the field or the property
		/// without updating this attribute breaks the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobileAppId", DbType="BigInt")]
		public System.Nullable<long> MobileAppId
		{
			get
			{
				return this._MobileAppId;
			}
			set
			{
				// The lifted != on Nullable treats two nulls as equal, so null replacing null is
				// skipped, while null replacing 5 differs and is assigned; since the setter has no
				// other effect, the guard only avoids a redundant write.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(150)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String != compares characters, so a different instance holding the same text is
				// skipped, while null and an empty string count as different and the assignment
				// happens.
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
		
		/// <summary>
		/// This shape allows 280 characters for the image address, while the general content shape
		/// declares 250 for the same column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListingImageUrl", DbType="NVarChar(280)")]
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
		/// Ordinal is the only Int column here; the identifier columns are BigInt, so mixing
		/// Ordinal with them in arithmetic widens it to long.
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
		
		/// <summary>
		/// PublishedDate maps to the SQL DateTime type, whose range starts later than
		/// DateTime.MinValue, so an unset DateTime should be stored as null here rather than as the
		/// default value.
		/// </summary>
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
		
		/// <summary>
		/// RowNo exists only on the home shape; nothing in this class computes it, so its value is
		/// whatever the result set supplies, or null when that column is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNo", DbType="BigInt")]
		public System.Nullable<long> RowNo
		{
			get
			{
				return this._RowNo;
			}
			set
			{
				// As with the other nullable columns, setting RowNo to the value it already holds,
				// including null over null, leaves the field untouched.
				if ((this._RowNo != value))
				{
					this._RowNo = value;
				}
			}
		}
	}

	public partial class belvirio_MobileApp_SelectContentResult
	{
		
		/// <summary>
		/// This shape repeats the home shape's columns without RowNo, and the two classes share no
		/// base type, so a column added to or changed in one must be added or changed separately in
		/// the other.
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
		
		private string _DateModified;
		
		private string _Template;
		
		private System.Nullable<bool> _AssignedToHome;
		
		private string _UrlLink;
		
		private System.Nullable<long> _MobileAppNavToTreeId;

		/// <summary>
		/// Same role as the home shape's constructor: LINQ to SQL needs a public parameterless
		/// constructor here, and all eighteen properties start as null.
		/// </summary>
		public belvirio_MobileApp_SelectContentResult()
		{
		}

		/// <summary>
		/// Storage directs LINQ to SQL to write _MobileAppId directly during materialization, so
		/// any logic added to this setter would not run for rows read from the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobileAppId", DbType="BigInt")]
		public System.Nullable<long> MobileAppId
		{
			get
			{
				return this._MobileAppId;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(150)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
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
		
		/// <summary>
		/// The 250-character DbType here is narrower than the 280 declared on the home shape, and
		/// neither setter enforces it.
		/// </summary>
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
		
		/// <summary>
		/// This stamp is stored as text, as in the home shape, so code copying values between the
		/// two shapes can copy the string as is without any conversion.
		/// </summary>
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
		/// UrlLink allows up to 2048 characters, the widest bounded text column in both shapes, but
		/// the setter accepts any length.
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
				// The last setter follows the same pattern as the others: a lifted != check, then
				// a plain assignment with no notification, so nothing outside this instance learns
				// that the value changed.
				if ((this._MobileAppNavToTreeId != value))
				{
					this._MobileAppNavToTreeId = value;
				}
			}
		}
	}
}
