/*
 * Declares partial class StockSizes_UpdateResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class StockSizes_UpdateResult
	{
		
		public StockSizes_UpdateResult()
		{
		}
	}
}
