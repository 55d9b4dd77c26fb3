/*
 * Declares partial class StockLevelAction_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockLevelAction_SelectAllResult
	{
		
		public StockLevelAction_SelectAllResult()
		{
		}
	}
}
