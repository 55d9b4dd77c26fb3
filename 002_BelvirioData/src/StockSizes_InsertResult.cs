/*
 * Declares partial class StockSizes_InsertResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class StockSizes_InsertResult
	{
		
		public StockSizes_InsertResult()
		{
		}
	}
}
