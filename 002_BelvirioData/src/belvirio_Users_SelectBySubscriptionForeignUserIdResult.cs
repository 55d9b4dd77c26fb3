/*
 * Maps a result row holding only the non-nullable BigInt Id, so each row yields a long and a NULL
 * cannot be held.
 */
namespace _BelvirioData
{
	public partial class belvirio_Users_SelectBySubscriptionForeignUserIdResult
	{
		
		private long _Id;
		
		public belvirio_Users_SelectBySubscriptionForeignUserIdResult()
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
	}
}
