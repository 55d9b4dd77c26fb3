/*
 * Declares partial class Stock_SelectChildrenByTreeIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Stock_SelectChildrenByTreeIdResult
	{
		
		public Stock_SelectChildrenByTreeIdResult()
		{
		}
	}
}
