/*
 * Holds one redirect row that pairs a source Url with a RedirectUrl and an optional integer
 * StatusCode.
 */
namespace _BelvirioData
{
	public partial class belvirio_UrlRedirect_SelectAllResult
	{
		
		private string _Url;
		
		private string _RedirectUrl;
		
		/// <summary>
		/// Nullable Int, so a NULL column gives null and no default code is present.
		/// </summary>
		private System.Nullable<int> _StatusCode;
		
		public belvirio_UrlRedirect_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", DbType="NVarChar(MAX)")]
		public string Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				if ((this._Url != value))
				{
					this._Url = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedirectUrl", DbType="NVarChar(MAX)")]
		public string RedirectUrl
		{
			get
			{
				return this._RedirectUrl;
			}
			set
			{
				if ((this._RedirectUrl != value))
				{
					this._RedirectUrl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusCode", DbType="Int")]
		public System.Nullable<int> StatusCode
		{
			get
			{
				return this._StatusCode;
			}
			set
			{
				// Null to a number, or a number to null, counts as a change, while 2 over 2 stores
				// nothing.
				if ((this._StatusCode != value))
				{
					this._StatusCode = value;
				}
			}
		}
	}
}
