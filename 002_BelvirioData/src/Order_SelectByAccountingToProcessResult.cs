/*
 * Declares partial class Order_SelectByAccountingToProcessResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class Order_SelectByAccountingToProcessResult
	{
		
		public Order_SelectByAccountingToProcessResult()
		{
		}
	}
}
