/*
 * Holds one result row with four nullable text columns, each ColumnAttribute naming the private
 * field that LINQ to SQL fills by column name.
 */
namespace _BelvirioData
{
	public partial class belvirio_UserAssignedLinks_SelectAssetResult
	{
		
		private string _FileName;
		
		private string _FilePath;
		
		private string _FileExt;
		
		private string _OriginalFileName;
		
		public belvirio_UserAssignedLinks_SelectAssetResult()
		{
		}
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL writes _FileName directly when reading
		/// rows. The setter serves code that assigns by hand: it stores only a differing value and
		/// raises no change notification.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="NVarChar(MAX)")]
		public string FilePath
		{
			get
			{
				return this._FilePath;
			}
			set
			{
				if ((this._FilePath != value))
				{
					this._FilePath = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileExt", DbType="NVarChar(MAX)")]
		public string FileExt
		{
			get
			{
				return this._FileExt;
			}
			set
			{
				if ((this._FileExt != value))
				{
					this._FileExt = value;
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
	}
}
