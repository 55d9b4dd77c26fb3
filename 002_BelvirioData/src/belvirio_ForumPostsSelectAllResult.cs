/*
 * Result type holding only an empty constructor, no column properties.
 */
namespace _BelvirioData
{
	public partial class belvirio_ForumPostsSelectAllResult
	{
		
		public belvirio_ForumPostsSelectAllResult()
		{
		}
	}
}
