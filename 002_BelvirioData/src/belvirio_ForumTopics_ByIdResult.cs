/*
 * Result row type declaring only a parameterless constructor, no columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_ForumTopics_ByIdResult
	{
		
		public belvirio_ForumTopics_ByIdResult()
		{
		}
	}
}
