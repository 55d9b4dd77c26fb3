/*
 * Result type with just an empty constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_ForumsSelectTopicsResult
	{
		
		public belvirio_ForumsSelectTopicsResult()
		{
		}
	}
}
