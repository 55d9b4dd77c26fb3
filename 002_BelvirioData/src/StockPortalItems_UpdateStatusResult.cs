/*
 * Declares partial class StockPortalItems_UpdateStatusResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockPortalItems_UpdateStatusResult
	{
		
		public StockPortalItems_UpdateStatusResult()
		{
		}
	}
}
