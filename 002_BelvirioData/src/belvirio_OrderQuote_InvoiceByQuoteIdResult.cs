namespace _BelvirioData
{
	public partial class belvirio_OrderQuote_InvoiceByQuoteIdResult
	{
		
		public belvirio_OrderQuote_InvoiceByQuoteIdResult()
		{
		}
	}
}
