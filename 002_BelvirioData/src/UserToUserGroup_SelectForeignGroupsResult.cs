namespace _BelvirioData
{
	public partial class UserToUserGroup_SelectForeignGroupsResult
	{
		
		public UserToUserGroup_SelectForeignGroupsResult()
		{
		}
	}
}
