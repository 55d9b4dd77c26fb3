/*
 * Carries one row of a page-revision result: identifiers, text fields, a members-only flag and an
 * optional publish start time. LINQ to SQL's ColumnAttribute binds each public property to the
 * result column of the same name. Storage names the private field that the mapper fills directly,
 * so rows are built without running the setters. Columns declared NOT NULL map to plain long or
 * bool. The rest map to strings or Nullable types, so a database NULL comes through as null.
 */
namespace _BelvirioData
{
	public partial class belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdResult
	{
		
		/// <summary>
		/// Filled from a non-null BigInt column, so it never holds null; it reads 0 until a row
		/// sets it.
		/// </summary>
		private long _RevisionId;
		
		/// <summary>
		/// Nullable because its column allows NULL; a NULL there yields null rather than 0.
		/// </summary>
		private System.Nullable<long> _PageId;
		
		private long _TreeId;
		
		private string _Title;
		
		private string _Content;
		
		private string _MetaTitle;
		
		private string _MetaDescription;
		
		private string _CanonicalUrl;
		
		private string _MasterPageFile;
		
		private string _AliasUrl;
		
		private bool _IsMembersOnly;
		
		private System.Nullable<System.DateTime> _PublishStartDate;
		
		private string _CreatedBy;
		
		public belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdResult()
		{
		}
		
		/// <summary>
		/// Storage names _RevisionId, so materializing a row writes the field without calling this
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevisionId", DbType="BigInt NOT NULL")]
		public long RevisionId
		{
			get
			{
				return this._RevisionId;
			}
			set
			{
				// Plain numeric comparison; assigning the current value stores nothing.
				if ((this._RevisionId != value))
				{
					this._RevisionId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageId", DbType="BigInt")]
		public System.Nullable<long> PageId
		{
			get
			{
				return this._PageId;
			}
			set
			{
				// Lifted comparison on Nullable<long>: null against null counts as equal, and null
				// against 5 counts as different, so only real changes are stored.
				if ((this._PageId != value))
				{
					this._PageId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreeId", DbType="BigInt NOT NULL")]
		public long TreeId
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
		
		/// <summary>
		/// VarChar(100) is non-Unicode and capped at 100 characters, unlike MasterPageFile's
		/// NVarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(100)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String inequality compares contents, not references, so an equal copy is not
				// reassigned.
				if ((this._Title != value))
				{
					this._Title = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) declares no length limit, so Content can hold text of any size the column
		/// stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="VarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaTitle", DbType="VarChar(150)")]
		public string MetaTitle
		{
			get
			{
				return this._MetaTitle;
			}
			set
			{
				if ((this._MetaTitle != value))
				{
					this._MetaTitle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaDescription", DbType="VarChar(300)")]
		public string MetaDescription
		{
			get
			{
				return this._MetaDescription;
			}
			set
			{
				if ((this._MetaDescription != value))
				{
					this._MetaDescription = value;
				}
			}
		}
		
		/// <summary>
		/// CanonicalUrl and AliasUrl share the same VarChar(1024) limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanonicalUrl", DbType="VarChar(1024)")]
		public string CanonicalUrl
		{
			get
			{
				return this._CanonicalUrl;
			}
			set
			{
				if ((this._CanonicalUrl != value))
				{
					this._CanonicalUrl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterPageFile", DbType="NVarChar(50)")]
		public string MasterPageFile
		{
			get
			{
				return this._MasterPageFile;
			}
			set
			{
				if ((this._MasterPageFile != value))
				{
					this._MasterPageFile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AliasUrl", DbType="VarChar(1024)")]
		public string AliasUrl
		{
			get
			{
				return this._AliasUrl;
			}
			set
			{
				if ((this._AliasUrl != value))
				{
					this._AliasUrl = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, which is false until a row sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMembersOnly", DbType="Bit NOT NULL")]
		public bool IsMembersOnly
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublishStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PublishStartDate
		{
			get
			{
				return this._PublishStartDate;
			}
			set
			{
				// Compares two nullable DateTime values; setting null when the field is already
				// null stores nothing.
				if ((this._PublishStartDate != value))
				{
					this._PublishStartDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(150)")]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this._CreatedBy = value;
				}
			}
		}
	}
}
