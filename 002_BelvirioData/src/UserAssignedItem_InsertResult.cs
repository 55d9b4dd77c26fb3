/*
 * Declares partial class UserAssignedItem_InsertResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class UserAssignedItem_InsertResult
	{
		
		public UserAssignedItem_InsertResult()
		{
		}
	}
}
