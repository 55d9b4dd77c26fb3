/*
 * Result type with no fields, only an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_ForumTopicInsertResult
	{
		
		public belvirio_ForumTopicInsertResult()
		{
		}
	}
}
