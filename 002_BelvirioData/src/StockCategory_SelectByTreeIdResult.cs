/*
 * Declares partial class StockCategory_SelectByTreeIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class StockCategory_SelectByTreeIdResult
	{
		
		public StockCategory_SelectByTreeIdResult()
		{
		}
	}
}
