/*
 * Carries four permission flags, read, write, delete and auth, each mapped from a Bit NOT NULL
 * column to a plain bool. The setters only store a value that differs and raise no change events,
 * so these rows act as plain query results.
 */
namespace _BelvirioData
{
	public partial class Users_CheckPermissionsResult
	{
		
		/// <summary>
		/// Plain bools default to false, so every flag reads false on an instance made with the
		/// constructor alone.
		/// </summary>
		private bool _ReadPermission;
		
		private bool _WritePermission;
		
		private bool _DeletePermission;
		
		private bool _AuthPermission;
		
		public Users_CheckPermissionsResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReadPermission", DbType="Bit NOT NULL")]
		public bool ReadPermission
		{
			get
			{
				return this._ReadPermission;
			}
			set
			{
				if ((this._ReadPermission != value))
				{
					this._ReadPermission = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WritePermission", DbType="Bit NOT NULL")]
		public bool WritePermission
		{
			get
			{
				return this._WritePermission;
			}
			set
			{
				if ((this._WritePermission != value))
				{
					this._WritePermission = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeletePermission", DbType="Bit NOT NULL")]
		public bool DeletePermission
		{
			get
			{
				return this._DeletePermission;
			}
			set
			{
				if ((this._DeletePermission != value))
				{
					this._DeletePermission = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthPermission", DbType="Bit NOT NULL")]
		public bool AuthPermission
		{
			get
			{
				return this._AuthPermission;
			}
			set
			{
				// An unchanged value skips the write; the outcome matches a plain assignment
				// either way.
				if ((this._AuthPermission != value))
				{
					this._AuthPermission = value;
				}
			}
		}
	}
}
