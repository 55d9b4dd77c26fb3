/*
 * Carries one row with a required long Id and a text ForeignId; LINQ to SQL writes the backing
 * fields named in each Storage setting.
 */
namespace _BelvirioData
{
	public partial class UserGroups_SelectForeignGroupsResult
	{
		
		private long _Id;
		
		private string _ForeignId;
		
		public UserGroups_SelectForeignGroupsResult()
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
		/// NVarChar(MAX) without NOT NULL, so ForeignId stays null when the column is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignId", DbType="NVarChar(MAX)")]
		public string ForeignId
		{
			get
			{
				return this._ForeignId;
			}
			set
			{
				if ((this._ForeignId != value))
				{
					this._ForeignId = value;
				}
			}
		}
	}
}
