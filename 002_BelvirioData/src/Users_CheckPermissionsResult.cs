namespace _BelvirioData
{
	public partial class Users_CheckPermissionsResult
	{
		
		public Users_CheckPermissionsResult()
		{
		}
	}
}
