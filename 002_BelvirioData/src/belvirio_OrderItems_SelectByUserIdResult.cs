/*
 * Result type with only a parameterless constructor and no columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_OrderItems_SelectByUserIdResult
	{
		
		public belvirio_OrderItems_SelectByUserIdResult()
		{
		}
	}
}
