/*
 * Result type that declares only a parameterless constructor, no mapped columns.
 */
namespace _BelvirioData
{
	public partial class UserGroups_SelectByUserTypeIdResult
	{
		
		public UserGroups_SelectByUserTypeIdResult()
		{
		}
	}
}
