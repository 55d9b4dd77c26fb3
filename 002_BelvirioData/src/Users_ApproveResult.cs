/*
 * Result row with an empty parameterless constructor and no column properties.
 */
namespace _BelvirioData
{
	public partial class Users_ApproveResult
	{
		
		public Users_ApproveResult()
		{
		}
	}
}
