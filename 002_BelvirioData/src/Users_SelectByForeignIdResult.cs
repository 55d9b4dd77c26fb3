namespace _BelvirioData
{
	public partial class Users_SelectByForeignIdResult
	{
		
		public Users_SelectByForeignIdResult()
		{
		}
	}
}
