/*
 * Declares partial class Stock_SelectStatusByTreeIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Stock_SelectStatusByTreeIdResult
	{
		
		public Stock_SelectStatusByTreeIdResult()
		{
		}
	}
}
