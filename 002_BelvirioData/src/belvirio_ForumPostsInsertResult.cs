/*
 * Result row declaring no mapped columns, just an empty constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_ForumPostsInsertResult
	{
		
		public belvirio_ForumPostsInsertResult()
		{
		}
	}
}
