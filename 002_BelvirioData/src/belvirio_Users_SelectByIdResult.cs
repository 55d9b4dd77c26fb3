namespace _BelvirioData
{
	public partial class belvirio_Users_SelectByIdResult
	{
		
		public belvirio_Users_SelectByIdResult()
		{
		}
	}
}
