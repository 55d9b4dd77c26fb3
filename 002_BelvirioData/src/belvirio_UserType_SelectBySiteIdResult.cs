namespace _BelvirioData
{
	public partial class belvirio_UserType_SelectBySiteIdResult
	{
		
		public belvirio_UserType_SelectBySiteIdResult()
		{
		}
	}
}
