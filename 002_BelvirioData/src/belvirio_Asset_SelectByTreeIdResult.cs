/*
 * Carries one asset row: two required long ids, four text columns naming files, folder and display
 * name, three required flags and an optional modified date. LINQ to SQL fills each private field
 * named by Storage; the public setters write only when the new value differs and notify no one.
 */
namespace _BelvirioData
{
	public partial class belvirio_Asset_SelectByTreeIdResult
	{
		
		private long _AssetId;
		
		/// <summary>
		/// Required BigInt, so it is a plain long that reads 0 until set.
		/// </summary>
		private long _ParentTreeId;
		
		/// <summary>
		/// OriginalFileName, FolderLocation, FileName and DisplayName are separate columns; nothing
		/// here joins a folder and file name into a path.
		/// </summary>
		private string _OriginalFileName;
		
		private string _FolderLocation;
		
		private string _FileName;
		
		private string _DisplayName;
		
		/// <summary>
		/// The three Bit NOT NULL flags default to false on an instance created outside a query.
		/// </summary>
		private bool _IsMembersOnly;
		
		private bool _IsAssignedOnly;
		
		private bool _ThumbnailIsDifferent;
		
		/// <summary>
		/// Nullable because the DateTime column allows NULL, so a missing date stays null instead
		/// of becoming DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _DateModified;
		
		public belvirio_Asset_SelectByTreeIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetId", DbType="BigInt NOT NULL")]
		public long AssetId
		{
			get
			{
				return this._AssetId;
			}
			set
			{
				if ((this._AssetId != value))
				{
					this._AssetId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentTreeId", DbType="BigInt NOT NULL")]
		public long ParentTreeId
		{
			get
			{
				return this._ParentTreeId;
			}
			set
			{
				if ((this._ParentTreeId != value))
				{
					this._ParentTreeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalFileName", DbType="NVarChar(MAX)")]
		public string OriginalFileName
		{
			get
			{
				return this._OriginalFileName;
			}
			set
			{
				if ((this._OriginalFileName != value))
				{
					this._OriginalFileName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderLocation", DbType="NVarChar(MAX)")]
		public string FolderLocation
		{
			get
			{
				return this._FolderLocation;
			}
			set
			{
				if ((this._FolderLocation != value))
				{
					this._FolderLocation = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(MAX)")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this._FileName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayName", DbType="NVarChar(MAX)")]
		public string DisplayName
		{
			get
			{
				return this._DisplayName;
			}
			set
			{
				if ((this._DisplayName != value))
				{
					this._DisplayName = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAssignedOnly", DbType="Bit NOT NULL")]
		public bool IsAssignedOnly
		{
			get
			{
				return this._IsAssignedOnly;
			}
			set
			{
				if ((this._IsAssignedOnly != value))
				{
					this._IsAssignedOnly = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThumbnailIsDifferent", DbType="Bit NOT NULL")]
		public bool ThumbnailIsDifferent
		{
			get
			{
				return this._ThumbnailIsDifferent;
			}
			set
			{
				if ((this._ThumbnailIsDifferent != value))
				{
					this._ThumbnailIsDifferent = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModified", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateModified
		{
			get
			{
				return this._DateModified;
			}
			set
			{
				// Lifted != compares HasValue first, then ticks; two dates with equal ticks but
				// different Kind count as equal, so the stored Kind is kept.
				if ((this._DateModified != value))
				{
					this._DateModified = value;
				}
			}
		}
	}
}
