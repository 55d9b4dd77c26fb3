/*
 * Declares partial class UserAssignedItem_DeleteResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class UserAssignedItem_DeleteResult
	{
		
		public UserAssignedItem_DeleteResult()
		{
		}
	}
}
