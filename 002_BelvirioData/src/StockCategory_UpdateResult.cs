/*
 * Declares partial class StockCategory_UpdateResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockCategory_UpdateResult
	{
		
		public StockCategory_UpdateResult()
		{
		}
	}
}
