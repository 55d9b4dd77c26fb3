/*
 * Result row with only a parameterless constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class UserToUserGroup_SelectAllResult
	{
		
		public UserToUserGroup_SelectAllResult()
		{
		}
	}
}
