/*
 * Holds one ErrorContent string from a nullable NVarChar(MAX) column. The value is stored in the
 * private field that the ColumnAttribute names.
 */
namespace _BelvirioData
{
	public partial class ErrorLog_SelectResult
	{
		
		private string _ErrorContent;
		
		public ErrorLog_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorContent", DbType="NVarChar(MAX)")]
		public string ErrorContent
		{
			get
			{
				return this._ErrorContent;
			}
			set
			{
				if ((this._ErrorContent != value))
				{
					this._ErrorContent = value;
				}
			}
		}
	}
}
