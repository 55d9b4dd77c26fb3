/*
 * Result row type with only an empty constructor and no columns.
 */
namespace _BelvirioData
{
	public partial class UserGroups_SelectUsersResult
	{
		
		public UserGroups_SelectUsersResult()
		{
		}
	}
}
