/*
 * Holds one EmbedCode string, read from a nullable NVarChar(MAX) column. The setter writes the
 * field only when the value changes.
 */
namespace _BelvirioData
{
	public partial class MediaPlayLists_SelectByTreeIdResult
	{
		
		private string _EmbedCode;
		
		public MediaPlayLists_SelectByTreeIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmbedCode", DbType="NVarChar(MAX)")]
		public string EmbedCode
		{
			get
			{
				return this._EmbedCode;
			}
			set
			{
				if ((this._EmbedCode != value))
				{
					this._EmbedCode = value;
				}
			}
		}
	}
}
