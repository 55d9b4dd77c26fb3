/*
 * Declares partial class UserAssignedItemReceipt_SelectByUserIdResult with no fields, only an
 * empty public constructor.
 */
namespace _BelvirioData
{
	public partial class UserAssignedItemReceipt_SelectByUserIdResult
	{
		
		public UserAssignedItemReceipt_SelectByUserIdResult()
		{
		}
	}
}
