/*
 * Declares partial class Order_SelectDispatchedResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Order_SelectDispatchedResult
	{
		
		public Order_SelectDispatchedResult()
		{
		}
	}
}
