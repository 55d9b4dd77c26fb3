/*
 * Returns one text column, NavigationUrl, read as NVarChar(MAX) into a string that may be null
 * when the column is NULL.
 */
namespace _BelvirioData
{
	public partial class belvirio_Advert_ReportInsertResult
	{
		
		private string _NavigationUrl;
		
		public belvirio_Advert_ReportInsertResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NavigationUrl", DbType="NVarChar(MAX)")]
		public string NavigationUrl
		{
			get
			{
				return this._NavigationUrl;
			}
			set
			{
				if ((this._NavigationUrl != value))
				{
					this._NavigationUrl = value;
				}
			}
		}
	}
}
