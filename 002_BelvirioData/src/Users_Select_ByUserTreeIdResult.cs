/*
 * Result type with just a parameterless constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class Users_Select_ByUserTreeIdResult
	{
		
		public Users_Select_ByUserTreeIdResult()
		{
		}
	}
}
