namespace _BelvirioData
{
	public partial class belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult
	{
		
		public belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult()
		{
		}
	}
}
