namespace _BelvirioData
{
	public partial class belvirio_StockColours_ByStockIdResult
	{
		
		public belvirio_StockColours_ByStockIdResult()
		{
		}
	}
}
