/*
 * Result row with no fields, only an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_OrderQuoteItemsSelectResult
	{
		
		public belvirio_OrderQuoteItemsSelectResult()
		{
		}
	}
}
