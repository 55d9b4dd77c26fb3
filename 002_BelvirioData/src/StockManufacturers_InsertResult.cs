/*
 * Declares partial class StockManufacturers_InsertResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockManufacturers_InsertResult
	{
		
		public StockManufacturers_InsertResult()
		{
		}
	}
}
