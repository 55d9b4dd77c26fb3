/*
 * Carries one user row: a required long Id, four text columns and a nullable mobile write flag.
 * LINQ to SQL fills each backing field named by Storage, and each setter stores a value only when
 * it differs.
 */
namespace _BelvirioData
{
	public partial class Users_Select_ByIdResult
	{
		
		private long _Id;
		
		private string _Firstname;
		
		private string _Surname;
		
		private string _EmailSignature;
		
		/// <summary>
		/// Held as opaque text; nothing here parses or checks its format.
		/// </summary>
		private string _WidgetInfo;
		
		/// <summary>
		/// Nullable because the Bit column allows NULL; it has three states, true, false and null.
		/// </summary>
		private System.Nullable<bool> _CmsUserHasMobileWritePermission;
		
		public Users_Select_ByIdResult()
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
		
		/// <summary>
		/// NVarChar(MAX) without NOT NULL, so Firstname, like Surname and EmailSignature, may be
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Firstname", DbType="NVarChar(MAX)")]
		public string Firstname
		{
			get
			{
				return this._Firstname;
			}
			set
			{
				if ((this._Firstname != value))
				{
					this._Firstname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surname", DbType="NVarChar(MAX)")]
		public string Surname
		{
			get
			{
				return this._Surname;
			}
			set
			{
				if ((this._Surname != value))
				{
					this._Surname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailSignature", DbType="NVarChar(MAX)")]
		public string EmailSignature
		{
			get
			{
				return this._EmailSignature;
			}
			set
			{
				if ((this._EmailSignature != value))
				{
					this._EmailSignature = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidgetInfo", DbType="NVarChar(MAX)")]
		public string WidgetInfo
		{
			get
			{
				return this._WidgetInfo;
			}
			set
			{
				if ((this._WidgetInfo != value))
				{
					this._WidgetInfo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CmsUserHasMobileWritePermission", DbType="Bit")]
		public System.Nullable<bool> CmsUserHasMobileWritePermission
		{
			get
			{
				return this._CmsUserHasMobileWritePermission;
			}
			set
			{
				// Lifted != treats null and false as different: with the field false, assigning
				// null makes this test true and stores null.
				if ((this._CmsUserHasMobileWritePermission != value))
				{
					this._CmsUserHasMobileWritePermission = value;
				}
			}
		}
	}
}
