/*
 * Declares partial class StockRelatedItems_SelectByStockIdResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class StockRelatedItems_SelectByStockIdResult
	{
		
		public StockRelatedItems_SelectByStockIdResult()
		{
		}
	}
}
