/*
 * Result type with an empty constructor and no mapped column properties.
 */
namespace _BelvirioData
{
	public partial class UserAssignedLinks_InsertResult
	{
		
		public UserAssignedLinks_InsertResult()
		{
		}
	}
}
