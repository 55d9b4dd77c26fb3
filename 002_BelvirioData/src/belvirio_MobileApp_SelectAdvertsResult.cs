/*
 * Result row with only an empty constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_MobileApp_SelectAdvertsResult
	{
		
		public belvirio_MobileApp_SelectAdvertsResult()
		{
		}
	}
}
