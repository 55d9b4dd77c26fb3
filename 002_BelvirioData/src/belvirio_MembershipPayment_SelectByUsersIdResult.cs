/*
 * Result type declaring only a parameterless constructor, no column properties.
 */
namespace _BelvirioData
{
	public partial class belvirio_MembershipPayment_SelectByUsersIdResult
	{
		
		public belvirio_MembershipPayment_SelectByUsersIdResult()
		{
		}
	}
}
