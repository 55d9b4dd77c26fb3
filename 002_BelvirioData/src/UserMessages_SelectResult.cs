namespace _BelvirioData
{
	public partial class UserMessages_SelectResult
	{
		
		public UserMessages_SelectResult()
		{
		}
	}
}
