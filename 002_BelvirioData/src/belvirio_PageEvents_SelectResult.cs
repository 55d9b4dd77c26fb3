/*
 * Result type with an empty constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_PageEvents_SelectResult
	{
		
		public belvirio_PageEvents_SelectResult()
		{
		}
	}
}
