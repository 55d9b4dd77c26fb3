/*
 * Declares partial class StockFilters_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockFilters_SelectAllResult
	{
		
		public StockFilters_SelectAllResult()
		{
		}
	}
}
