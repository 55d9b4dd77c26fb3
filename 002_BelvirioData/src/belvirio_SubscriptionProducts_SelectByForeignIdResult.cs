namespace _BelvirioData
{
	public partial class belvirio_SubscriptionProducts_SelectByForeignIdResult
	{
		
		public belvirio_SubscriptionProducts_SelectByForeignIdResult()
		{
		}
	}
}
