/*
 * Result type declaring only an empty constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class UserGroups_CheckPermissionsResult
	{
		
		public UserGroups_CheckPermissionsResult()
		{
		}
	}
}
