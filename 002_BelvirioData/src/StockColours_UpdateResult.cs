/*
 * Declares partial class StockColours_UpdateResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockColours_UpdateResult
	{
		
		public StockColours_UpdateResult()
		{
		}
	}
}
