/*
 * Result type with no column properties, just an empty constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_OrderQuoteSelectResult
	{
		
		public belvirio_OrderQuoteSelectResult()
		{
		}
	}
}
