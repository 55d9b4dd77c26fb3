namespace _BelvirioData
{
	public partial class belvirio_UserLoginSelectSaltResult
	{
		
		public belvirio_UserLoginSelectSaltResult()
		{
		}
	}
}
