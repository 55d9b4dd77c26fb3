/*
 * Result type with only an empty constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_Advert_ByTypeIdResult
	{
		
		public belvirio_Advert_ByTypeIdResult()
		{
		}
	}
}
