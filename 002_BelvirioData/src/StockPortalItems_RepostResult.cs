/*
 * Declares partial class StockPortalItems_RepostResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockPortalItems_RepostResult
	{
		
		public StockPortalItems_RepostResult()
		{
		}
	}
}
