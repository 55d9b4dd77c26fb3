/*
 * Declares partial class StockPortalItems_UpdateResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockPortalItems_UpdateResult
	{
		
		public StockPortalItems_UpdateResult()
		{
		}
	}
}
