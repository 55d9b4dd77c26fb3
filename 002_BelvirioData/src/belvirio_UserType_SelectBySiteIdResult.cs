/*
 * Maps a result row of a non-nullable BigInt Id and a nullable text PromoCode. Id is a plain long,
 * so a fresh instance holds 0 until a row is read into it.
 */
namespace _BelvirioData
{
	public partial class belvirio_UserType_SelectBySiteIdResult
	{
		
		private long _Id;
		
		private string _PromoCode;
		
		public belvirio_UserType_SelectBySiteIdResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoCode", DbType="NVarChar(MAX)")]
		public string PromoCode
		{
			get
			{
				return this._PromoCode;
			}
			set
			{
				if ((this._PromoCode != value))
				{
					this._PromoCode = value;
				}
			}
		}
	}
}
