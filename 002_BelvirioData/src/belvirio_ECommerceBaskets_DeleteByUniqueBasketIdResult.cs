/*
 * Result row holding only a parameterless constructor, no column properties.
 */
namespace _BelvirioData
{
	public partial class belvirio_ECommerceBaskets_DeleteByUniqueBasketIdResult
	{
		
		public belvirio_ECommerceBaskets_DeleteByUniqueBasketIdResult()
		{
		}
	}
}
