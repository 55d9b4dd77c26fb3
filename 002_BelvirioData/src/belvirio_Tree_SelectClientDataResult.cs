/*
 * Carries one tree node row: identity, parent, display text, menu and icon strings, folder flags,
 * an ordering value, a modification time and a ParentIds string. LINQ to SQL maps each property to
 * the result column of the same name and fills the private field named by Storage directly. Only
 * Id and ParentId are declared NOT NULL. Every other column maps to a string or Nullable type, so
 * NULLs come through as null.
 */
namespace _BelvirioData
{
	public partial class belvirio_Tree_SelectClientDataResult
	{
		
		/// <summary>
		/// Id and ParentId are both BigInt NOT NULL, so each is 0 until a row fills it.
		/// </summary>
		private long _Id;
		
		private long _ParentId;
		
		private string _Title;
		
		private string _ContextMenu;
		
		/// <summary>
		/// Mapped from a nullable Int, not a bit, so it carries an integer or null rather than a
		/// bool.
		/// </summary>
		private System.Nullable<int> _HasChildren;
		
		/// <summary>
		/// IsFolder and IsSystemFolder are separate nullable bits, so each can be true, false or
		/// null independently.
		/// </summary>
		private System.Nullable<bool> _IsFolder;
		
		private System.Nullable<bool> _IsSystemFolder;
		
		/// <summary>
		/// Float maps to double and a NULL column yields null; because NaN never equals NaN,
		/// setting NaN over NaN still stores.
		/// </summary>
		private System.Nullable<double> _Ordinal;
		
		private string _SmallIcon;
		
		private string _ToolTip;
		
		private System.Nullable<System.DateTime> _DateModified;
		
		/// <summary>
		/// Kept as one NVarChar(MAX) string; nothing in this class parses it into ids.
		/// </summary>
		private string _ParentIds;
		
		public belvirio_Tree_SelectClientDataResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="BigInt NOT NULL")]
		public long ParentId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextMenu", DbType="NVarChar(MAX)")]
		public string ContextMenu
		{
			get
			{
				return this._ContextMenu;
			}
			set
			{
				if ((this._ContextMenu != value))
				{
					this._ContextMenu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasChildren", DbType="Int")]
		public System.Nullable<int> HasChildren
		{
			get
			{
				return this._HasChildren;
			}
			set
			{
				if ((this._HasChildren != value))
				{
					this._HasChildren = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFolder", DbType="Bit")]
		public System.Nullable<bool> IsFolder
		{
			get
			{
				return this._IsFolder;
			}
			set
			{
				if ((this._IsFolder != value))
				{
					this._IsFolder = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSystemFolder", DbType="Bit")]
		public System.Nullable<bool> IsSystemFolder
		{
			get
			{
				return this._IsSystemFolder;
			}
			set
			{
				if ((this._IsSystemFolder != value))
				{
					this._IsSystemFolder = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordinal", DbType="Float")]
		public System.Nullable<double> Ordinal
		{
			get
			{
				return this._Ordinal;
			}
			set
			{
				// Lifted double comparison: 1.5 over 1.5 stores nothing, while 1.5 over null
				// stores 1.5.
				if ((this._Ordinal != value))
				{
					this._Ordinal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SmallIcon", DbType="NVarChar(MAX)")]
		public string SmallIcon
		{
			get
			{
				return this._SmallIcon;
			}
			set
			{
				if ((this._SmallIcon != value))
				{
					this._SmallIcon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip", DbType="NVarChar(MAX)")]
		public string ToolTip
		{
			get
			{
				return this._ToolTip;
			}
			set
			{
				if ((this._ToolTip != value))
				{
					this._ToolTip = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentIds", DbType="NVarChar(MAX)")]
		public string ParentIds
		{
			get
			{
				return this._ParentIds;
			}
			set
			{
				if ((this._ParentIds != value))
				{
					this._ParentIds = value;
				}
			}
		}
	}
}
