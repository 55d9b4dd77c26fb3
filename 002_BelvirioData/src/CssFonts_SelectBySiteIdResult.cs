/*
 * Holds one FontStyle string, mapped from a nullable NVarChar(MAX) column. Its setter assigns only
 * when the value differs.
 */
namespace _BelvirioData
{
	public partial class CssFonts_SelectBySiteIdResult
	{
		
		private string _FontStyle;
		
		public CssFonts_SelectBySiteIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FontStyle", DbType="NVarChar(MAX)")]
		public string FontStyle
		{
			get
			{
				return this._FontStyle;
			}
			set
			{
				if ((this._FontStyle != value))
				{
					this._FontStyle = value;
				}
			}
		}
	}
}
