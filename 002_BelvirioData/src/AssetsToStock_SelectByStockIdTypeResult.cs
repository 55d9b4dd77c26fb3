/*
 * Declares partial class AssetsToStock_SelectByStockIdTypeResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class AssetsToStock_SelectByStockIdTypeResult
	{
		
		public AssetsToStock_SelectByStockIdTypeResult()
		{
		}
	}
}
