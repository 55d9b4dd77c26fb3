/*
 * Holds one size row: a required BigInt Id and a Size string that may be null.
 */
namespace _BelvirioData
{
	public partial class belvirio_StockSizes_ByColourIdResult
	{
		
		private long _Id;
		
		private string _Size;
		
		public belvirio_StockSizes_ByColourIdResult()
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
		/// Size is mapped as NVarChar(MAX) text, so no numeric parsing happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="NVarChar(MAX)")]
		public string Size
		{
			get
			{
				return this._Size;
			}
			set
			{
				if ((this._Size != value))
				{
					this._Size = value;
				}
			}
		}
	}
}
