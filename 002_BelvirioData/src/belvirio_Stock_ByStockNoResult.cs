/*
 * Holds one nullable AssetTreeId read from a BigInt column that allows NULL.
 */
namespace _BelvirioData
{
	public partial class belvirio_Stock_ByStockNoResult
	{
		
		private System.Nullable<long> _AssetTreeId;
		
		public belvirio_Stock_ByStockNoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetTreeId", DbType="BigInt")]
		public System.Nullable<long> AssetTreeId
		{
			get
			{
				return this._AssetTreeId;
			}
			set
			{
				// Null against null compares equal, so nothing is stored.
				if ((this._AssetTreeId != value))
				{
					this._AssetTreeId = value;
				}
			}
		}
	}
}
