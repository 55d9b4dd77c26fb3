namespace _BelvirioData
{
	public partial class belvirio_Stock_ByStockNoResult
	{
		
		public belvirio_Stock_ByStockNoResult()
		{
		}
	}
}
