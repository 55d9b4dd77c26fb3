/*
 * Holds a nullable ParentId plus FolderLocation and FileName strings. Each comes from a column
 * that allows NULL, so any of the three may be null. Every setter writes its field only when the
 * new value differs.
 */
namespace _BelvirioData
{
	public partial class Tree_DeleteResult
	{
		
		private System.Nullable<long> _ParentId;
		
		private string _FolderLocation;
		
		private string _FileName;
		
		public Tree_DeleteResult()
		{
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
		/// Both strings come from nullable NVarChar(MAX) columns; the setters compare by content
		/// and assign only when it changes.
		/// </summary>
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
	}
}
