/*
 * Declares partial class Order_SelectByStatusResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Order_SelectByStatusResult
	{
		
		public Order_SelectByStatusResult()
		{
		}
	}
}
