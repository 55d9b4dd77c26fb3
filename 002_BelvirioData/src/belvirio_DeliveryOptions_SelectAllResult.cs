/*
 * Result row with only a parameterless constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_DeliveryOptions_SelectAllResult
	{
		
		public belvirio_DeliveryOptions_SelectAllResult()
		{
		}
	}
}
