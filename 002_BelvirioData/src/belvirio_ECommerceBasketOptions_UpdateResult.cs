/*
 * Result type declaring no columns, just an empty constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_ECommerceBasketOptions_UpdateResult
	{
		
		public belvirio_ECommerceBasketOptions_UpdateResult()
		{
		}
	}
}
