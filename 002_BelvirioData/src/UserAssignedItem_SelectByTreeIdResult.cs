/*
 * Result row type with only a parameterless constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class UserAssignedItem_SelectByTreeIdResult
	{
		
		public UserAssignedItem_SelectByTreeIdResult()
		{
		}
	}
}
