/*
 * Holds one row of five LINQ to SQL mapped columns: a non-null flag, a non-null seconds count and
 * three nullable strings. Each setter assigns only a changed value and announces nothing.
 */
namespace _BelvirioData
{
	public partial class ActiveDirectory_SelectResult
	{
		
		private bool _IsActive;
		
		private string _Domain;
		
		private string _Path;
		
		private string _OUPath;
		
		private int _SyncSeconds;
		
		public ActiveDirectory_SelectResult()
		{
		}
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL fills _IsActive directly when reading
		/// rows instead of calling this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this._IsActive = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) allows NULL, so Domain, Path and OUPath can each come back null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Domain", DbType="NVarChar(MAX)")]
		public string Domain
		{
			get
			{
				return this._Domain;
			}
			set
			{
				if ((this._Domain != value))
				{
					this._Domain = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Path", DbType="NVarChar(MAX)")]
		public string Path
		{
			get
			{
				return this._Path;
			}
			set
			{
				if ((this._Path != value))
				{
					this._Path = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OUPath", DbType="NVarChar(MAX)")]
		public string OUPath
		{
			get
			{
				return this._OUPath;
			}
			set
			{
				if ((this._OUPath != value))
				{
					this._OUPath = value;
				}
			}
		}
		
		/// <summary>
		/// The column is Int NOT NULL, so it never supplies null and a plain int suffices.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncSeconds", DbType="Int NOT NULL")]
		public int SyncSeconds
		{
			get
			{
				return this._SyncSeconds;
			}
			set
			{
				if ((this._SyncSeconds != value))
				{
					this._SyncSeconds = value;
				}
			}
		}
	}
}
