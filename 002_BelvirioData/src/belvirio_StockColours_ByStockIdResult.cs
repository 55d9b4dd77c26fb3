/*
 * Holds one colour row: a required BigInt Id and a ColourName string that may be null.
 */
namespace _BelvirioData
{
	public partial class belvirio_StockColours_ByStockIdResult
	{
		
		private long _Id;
		
		private string _ColourName;
		
		public belvirio_StockColours_ByStockIdResult()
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
				// Skips redundant assignment; for a long this is a plain numeric comparison.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourName", DbType="NVarChar(MAX)")]
		public string ColourName
		{
			get
			{
				return this._ColourName;
			}
			set
			{
				if ((this._ColourName != value))
				{
					this._ColourName = value;
				}
			}
		}
	}
}
