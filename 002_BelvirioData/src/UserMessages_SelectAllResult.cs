/*
 * Result row holding no column properties, just an empty constructor.
 */
namespace _BelvirioData
{
	public partial class UserMessages_SelectAllResult
	{
		
		public UserMessages_SelectAllResult()
		{
		}
	}
}
