/*
 * Declares partial class UserAssignedItem_SelectByIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class UserAssignedItem_SelectByIdResult
	{
		
		public UserAssignedItem_SelectByIdResult()
		{
		}
	}
}
