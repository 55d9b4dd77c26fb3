/*
 * Holds one row's UrlAlias string, read from an NVarChar(MAX) column that may be null.
 */
namespace _BelvirioData
{
	public partial class belvirio_Pages_SearchEngineExcludeListResult
	{
		
		private string _UrlAlias;
		
		public belvirio_Pages_SearchEngineExcludeListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UrlAlias", DbType="NVarChar(MAX)")]
		public string UrlAlias
		{
			get
			{
				return this._UrlAlias;
			}
			set
			{
				// Assigns only when the new string differs by content, so an equal string is not
				// reassigned.
				if ((this._UrlAlias != value))
				{
					this._UrlAlias = value;
				}
			}
		}
	}
}
