/*
 * Result type holding no fields, only an empty constructor.
 */
namespace _BelvirioData
{
	public partial class UserType_SelectBySiteIdResult
	{
		
		public UserType_SelectBySiteIdResult()
		{
		}
	}
}
