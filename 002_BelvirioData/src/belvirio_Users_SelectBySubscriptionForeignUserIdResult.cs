namespace _BelvirioData
{
	public partial class belvirio_Users_SelectBySubscriptionForeignUserIdResult
	{
		
		public belvirio_Users_SelectBySubscriptionForeignUserIdResult()
		{
		}
	}
}
