/*
 * Result row with a parameterless constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_ForumPostsSelect_ByIdResult
	{
		
		public belvirio_ForumPostsSelect_ByIdResult()
		{
		}
	}
}
