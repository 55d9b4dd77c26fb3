namespace _BelvirioData
{
	public partial class UserGroups_SelectForeignGroupsResult
	{
		
		public UserGroups_SelectForeignGroupsResult()
		{
		}
	}
}
