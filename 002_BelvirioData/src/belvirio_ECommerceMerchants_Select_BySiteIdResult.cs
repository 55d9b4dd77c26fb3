/*
 * Result row with only an empty constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_ECommerceMerchants_Select_BySiteIdResult
	{
		
		public belvirio_ECommerceMerchants_Select_BySiteIdResult()
		{
		}
	}
}
