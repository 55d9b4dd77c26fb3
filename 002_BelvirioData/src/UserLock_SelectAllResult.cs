/*
 * Result type declaring no mapped columns, only a parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class UserLock_SelectAllResult
	{
		
		public UserLock_SelectAllResult()
		{
		}
	}
}
