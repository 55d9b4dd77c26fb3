namespace _BelvirioData
{
	public partial class belvirio_SubscriptionProducts_SelectByUserIdResult
	{
		
		public belvirio_SubscriptionProducts_SelectByUserIdResult()
		{
		}
	}
}
