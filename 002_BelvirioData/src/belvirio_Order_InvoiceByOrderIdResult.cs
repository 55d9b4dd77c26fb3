namespace _BelvirioData
{
	public partial class belvirio_Order_InvoiceByOrderIdResult
	{
		
		public belvirio_Order_InvoiceByOrderIdResult()
		{
		}
	}
}
