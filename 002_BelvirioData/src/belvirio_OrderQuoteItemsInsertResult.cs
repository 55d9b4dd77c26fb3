/*
 * Result type holding just a parameterless constructor, no column properties.
 */
namespace _BelvirioData
{
	public partial class belvirio_OrderQuoteItemsInsertResult
	{
		
		public belvirio_OrderQuoteItemsInsertResult()
		{
		}
	}
}
