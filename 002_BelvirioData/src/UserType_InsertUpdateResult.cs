/*
 * Result type with no columns, only an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class UserType_InsertUpdateResult
	{
		
		public UserType_InsertUpdateResult()
		{
		}
	}
}
