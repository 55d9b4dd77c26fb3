/*
 * Declares partial class StockColours_InsertResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockColours_InsertResult
	{
		
		public StockColours_InsertResult()
		{
		}
	}
}
