/*
 * Result type with no column properties, just a parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_ECommerceBaskets_UpdateResult
	{
		
		public belvirio_ECommerceBaskets_UpdateResult()
		{
		}
	}
}
