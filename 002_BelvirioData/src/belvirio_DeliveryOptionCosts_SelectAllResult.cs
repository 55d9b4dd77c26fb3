/*
 * Result type with no mapped columns, only an empty constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_DeliveryOptionCosts_SelectAllResult
	{
		
		public belvirio_DeliveryOptionCosts_SelectAllResult()
		{
		}
	}
}
