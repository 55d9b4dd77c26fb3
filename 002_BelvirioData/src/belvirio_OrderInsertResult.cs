/*
 * Returns one nullable long, OrderId, from a BigInt column that allows NULL; callers check
 * HasValue before reading Value.
 */
namespace _BelvirioData
{
	public partial class belvirio_OrderInsertResult
	{
		
		private System.Nullable<long> _OrderId;
		
		public belvirio_OrderInsertResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderId", DbType="BigInt")]
		public System.Nullable<long> OrderId
		{
			get
			{
				return this._OrderId;
			}
			set
			{
				if ((this._OrderId != value))
				{
					this._OrderId = value;
				}
			}
		}
	}
}
