/*
 * Result row declaring just a parameterless constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class UserType_SelectAllResult
	{
		
		public UserType_SelectAllResult()
		{
		}
	}
}
