/*
 * Returns a single required BigInt, NewUserId, as a long that reads 0 on an instance not filled by
 * a query.
 */
namespace _BelvirioData
{
	public partial class Users_InsertForeignUserResult
	{
		
		private long _NewUserId;
		
		public Users_InsertForeignUserResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewUserId", DbType="BigInt NOT NULL")]
		public long NewUserId
		{
			get
			{
				return this._NewUserId;
			}
			set
			{
				if ((this._NewUserId != value))
				{
					this._NewUserId = value;
				}
			}
		}
	}
}
