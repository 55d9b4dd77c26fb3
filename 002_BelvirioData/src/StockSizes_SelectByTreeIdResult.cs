/*
 * Declares partial class StockSizes_SelectByTreeIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockSizes_SelectByTreeIdResult
	{
		
		public StockSizes_SelectByTreeIdResult()
		{
		}
	}
}
