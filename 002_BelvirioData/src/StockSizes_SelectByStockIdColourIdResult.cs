/*
 * Declares partial class StockSizes_SelectByStockIdColourIdResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class StockSizes_SelectByStockIdColourIdResult
	{
		
		public StockSizes_SelectByStockIdColourIdResult()
		{
		}
	}
}
