/*
 * Declares partial class OrderAddresses_ByOrderIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class OrderAddresses_ByOrderIdResult
	{
		
		public OrderAddresses_ByOrderIdResult()
		{
		}
	}
}
