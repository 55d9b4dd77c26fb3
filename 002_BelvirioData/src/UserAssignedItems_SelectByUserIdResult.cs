/*
 * Result row type holding no columns, only an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class UserAssignedItems_SelectByUserIdResult
	{
		
		public UserAssignedItems_SelectByUserIdResult()
		{
		}
	}
}
