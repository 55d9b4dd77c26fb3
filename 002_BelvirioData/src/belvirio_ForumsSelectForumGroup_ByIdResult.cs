/*
 * Result type with an empty constructor and no mapped column properties.
 */
namespace _BelvirioData
{
	public partial class belvirio_ForumsSelectForumGroup_ByIdResult
	{
		
		public belvirio_ForumsSelectForumGroup_ByIdResult()
		{
		}
	}
}
