/*
 * Declares partial class UserAssignedItem_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class UserAssignedItem_SelectAllResult
	{
		
		public UserAssignedItem_SelectAllResult()
		{
		}
	}
}
