/*
 * Declares partial class Order_InvoiceByOrderIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Order_InvoiceByOrderIdResult
	{
		
		public Order_InvoiceByOrderIdResult()
		{
		}
	}
}
