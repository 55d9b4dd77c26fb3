/*
 * Declares partial class StockFilters_SelectBySizeIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockFilters_SelectBySizeIdResult
	{
		
		public StockFilters_SelectBySizeIdResult()
		{
		}
	}
}
