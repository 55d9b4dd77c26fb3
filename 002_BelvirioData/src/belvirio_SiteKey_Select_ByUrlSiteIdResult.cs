/*
 * Holds one row that pairs a non-null BigInt Id with a SiteKey string that may be null.
 */
namespace _BelvirioData
{
	public partial class belvirio_SiteKey_Select_ByUrlSiteIdResult
	{
		
		private long _Id;
		
		private string _SiteKey;
		
		public belvirio_SiteKey_Select_ByUrlSiteIdResult()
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
		/// No Name is set, so the result must supply a column called SiteKey; the NVarChar(MAX)
		/// column allows null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteKey", DbType="NVarChar(MAX)")]
		public string SiteKey
		{
			get
			{
				return this._SiteKey;
			}
			set
			{
				if ((this._SiteKey != value))
				{
					this._SiteKey = value;
				}
			}
		}
	}
}
