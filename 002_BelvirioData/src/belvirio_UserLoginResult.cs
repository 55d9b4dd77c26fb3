namespace _BelvirioData
{
	public partial class belvirio_UserLoginResult
	{
		
		public belvirio_UserLoginResult()
		{
		}
	}
}
