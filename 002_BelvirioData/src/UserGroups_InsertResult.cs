namespace _BelvirioData
{
	public partial class UserGroups_InsertResult
	{
		
		public UserGroups_InsertResult()
		{
		}
	}
}
