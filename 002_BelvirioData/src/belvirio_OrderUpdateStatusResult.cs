/*
 * Returns one nullable long, UsersId, read from a BigInt column that allows NULL, so an absent
 * value stays null rather than 0.
 */
namespace _BelvirioData
{
	public partial class belvirio_OrderUpdateStatusResult
	{
		
		private System.Nullable<long> _UsersId;
		
		public belvirio_OrderUpdateStatusResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsersId", DbType="BigInt")]
		public System.Nullable<long> UsersId
		{
			get
			{
				return this._UsersId;
			}
			set
			{
				if ((this._UsersId != value))
				{
					this._UsersId = value;
				}
			}
		}
	}
}
