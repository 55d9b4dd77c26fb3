/*
 * Declares partial class StockPortalHistory_SelectByIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockPortalHistory_SelectByIdResult
	{
		
		public StockPortalHistory_SelectByIdResult()
		{
		}
	}
}
