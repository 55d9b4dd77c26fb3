/*
 * Returns one text column, AliasExcludeName, as a string from NVarChar(MAX); a NULL column leaves
 * it null, and nothing here parses it.
 */
namespace _BelvirioData
{
	public partial class belvirio_PageTemplates_SelectBySiteIdResult
	{
		
		private string _AliasExcludeName;
		
		public belvirio_PageTemplates_SelectBySiteIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AliasExcludeName", DbType="NVarChar(MAX)")]
		public string AliasExcludeName
		{
			get
			{
				return this._AliasExcludeName;
			}
			set
			{
				if ((this._AliasExcludeName != value))
				{
					this._AliasExcludeName = value;
				}
			}
		}
	}
}
