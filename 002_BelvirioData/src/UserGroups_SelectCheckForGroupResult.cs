/*
 * Result row with no fields, just an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class UserGroups_SelectCheckForGroupResult
	{
		
		public UserGroups_SelectCheckForGroupResult()
		{
		}
	}
}
