/*
 * Carries one nullable BigInt column, NewUserId, so a result row whose column is NULL materializes
 * as null.
 */
namespace _BelvirioData
{
	public partial class belvirio_UserInsertResult
	{
		
		private System.Nullable<long> _NewUserId;
		
		public belvirio_UserInsertResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewUserId", DbType="BigInt")]
		public System.Nullable<long> NewUserId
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
