/*
 * Result type holding only an empty constructor and no column properties.
 */
namespace _BelvirioData
{
	public partial class UserGroups_SelectByIdResult
	{
		
		public UserGroups_SelectByIdResult()
		{
		}
	}
}
