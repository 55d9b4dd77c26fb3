/*
 * Result row declaring no mapped columns, only an empty constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_OrderQuoteInsertResult
	{
		
		public belvirio_OrderQuoteInsertResult()
		{
		}
	}
}
