/*
 * Holds one AliasUrl string from a nullable NVarChar(MAX) column, kept in the private field that
 * the ColumnAttribute names.
 */
namespace _BelvirioData
{
	public partial class UrlAlias_Select_ByTreeIdResult
	{
		
		private string _AliasUrl;
		
		public UrlAlias_Select_ByTreeIdResult()
		{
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
	}
}
