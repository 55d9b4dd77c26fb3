namespace _BelvirioData
{
	public partial class Users_InsertForeignUserResult
	{
		
		public Users_InsertForeignUserResult()
		{
		}
	}
}
