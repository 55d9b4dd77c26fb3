/*
 * Result row with no mapped columns, just a parameterless empty constructor.
 */
namespace _BelvirioData
{
	public partial class UserGroups_SelectAllResult
	{
		
		public UserGroups_SelectAllResult()
		{
		}
	}
}
