/*
 * Declares no mapped columns; the parameterless constructor does nothing, so instances carry no
 * data.
 */
namespace _BelvirioData
{
	public partial class belvirio_UserAddresses_Select_ByUserIdResult
	{
		
		public belvirio_UserAddresses_Select_ByUserIdResult()
		{
		}
	}
}
