/*
 * Result type with an empty constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_ECommerceBaskets_DeleteByUserIdResult
	{
		
		public belvirio_ECommerceBaskets_DeleteByUserIdResult()
		{
		}
	}
}
