/*
 * Result type with an empty constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_OrderQuoteOptionsInsertResult
	{
		
		public belvirio_OrderQuoteOptionsInsertResult()
		{
		}
	}
}
