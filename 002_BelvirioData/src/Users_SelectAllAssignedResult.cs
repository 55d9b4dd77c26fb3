/*
 * Result type with only a parameterless constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class Users_SelectAllAssignedResult
	{
		
		public Users_SelectAllAssignedResult()
		{
		}
	}
}
