/*
 * Result type with no column properties, only a parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_MobileAppSchedule_SelectNewItemsResult
	{
		
		public belvirio_MobileAppSchedule_SelectNewItemsResult()
		{
		}
	}
}
