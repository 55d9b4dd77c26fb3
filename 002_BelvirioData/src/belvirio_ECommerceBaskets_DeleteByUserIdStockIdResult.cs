/*
 * Result row declaring no fields, only an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_ECommerceBaskets_DeleteByUserIdStockIdResult
	{
		
		public belvirio_ECommerceBaskets_DeleteByUserIdStockIdResult()
		{
		}
	}
}
