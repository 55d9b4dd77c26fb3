namespace _BelvirioData
{
	public partial class belvirio_StockSizes_ByColourIdResult
	{
		
		public belvirio_StockSizes_ByColourIdResult()
		{
		}
	}
}
