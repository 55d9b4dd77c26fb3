/*
 * Result row declaring no columns, just an empty constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_MobileAppDeleted_SelectAllResult
	{
		
		public belvirio_MobileAppDeleted_SelectAllResult()
		{
		}
	}
}
