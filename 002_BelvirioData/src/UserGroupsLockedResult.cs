/*
 * Result row with no fields or columns, only a parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class UserGroupsLockedResult
	{
		
		public UserGroupsLockedResult()
		{
		}
	}
}
