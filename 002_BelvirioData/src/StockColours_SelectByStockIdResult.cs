/*
 * Declares partial class StockColours_SelectByStockIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockColours_SelectByStockIdResult
	{
		
		public StockColours_SelectByStockIdResult()
		{
		}
	}
}
