/*
 * Result row type with no columns here, only a parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class UserGroups_SelectByUserIdResult
	{
		
		public UserGroups_SelectByUserIdResult()
		{
		}
	}
}
