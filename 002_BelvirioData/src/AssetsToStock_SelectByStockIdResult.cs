/*
 * Declares partial class AssetsToStock_SelectByStockIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class AssetsToStock_SelectByStockIdResult
	{
		
		public AssetsToStock_SelectByStockIdResult()
		{
		}
	}
}
