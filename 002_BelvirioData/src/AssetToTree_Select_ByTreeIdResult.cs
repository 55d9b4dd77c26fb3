/*
 * Holds two string columns, FolderLocation and FileName, which LINQ to SQL maps through their
 * Storage fields. Each setter assigns only a changed value and raises no notification.
 */
namespace _BelvirioData
{
	public partial class AssetToTree_Select_ByTreeIdResult
	{
		
		private string _FolderLocation;
		
		private string _FileName;
		
		public AssetToTree_Select_ByTreeIdResult()
		{
		}
		
		/// <summary>
		/// NVarChar(MAX) allows NULL, so either string may come back null.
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
