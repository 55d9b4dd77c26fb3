/*
 * Carries one row of site map data: a required Id, Title, AliasUrl, an optional DateModified, an
 * ImageList string and TreeObjectType. Every text column is NVarChar(MAX) and may be null, so only
 * Id is guaranteed a value.
 */
namespace _BelvirioData
{
	public partial class belvirio_Tree_Select_SiteMapDataResult
	{
		
		private long _Id;
		
		private string _Title;
		
		/// <summary>
		/// Unlike the VarChar(1024) AliasUrl in the page revision result, this column is
		/// NVarChar(MAX), so no length limit applies.
		/// </summary>
		private string _AliasUrl;
		
		private System.Nullable<System.DateTime> _DateModified;
		
		/// <summary>
		/// ImageList arrives as one string; nothing here splits it into separate images.
		/// </summary>
		private string _ImageList;
		
		private string _TreeObjectType;
		
		public belvirio_Tree_Select_SiteMapDataResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AliasUrl", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModified", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateModified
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageList", DbType="NVarChar(MAX)")]
		public string ImageList
		{
			get
			{
				return this._ImageList;
			}
			set
			{
				if ((this._ImageList != value))
				{
					this._ImageList = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) here, while the tree lookup result declares NVarChar(50), so values read
		/// here have no 50-character bound.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreeObjectType", DbType="NVarChar(MAX)")]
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
	}
}
