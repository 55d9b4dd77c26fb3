/*
 * Declares partial class StockManufacturers_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockManufacturers_SelectAllResult
	{
		
		public StockManufacturers_SelectAllResult()
		{
		}
	}
}
