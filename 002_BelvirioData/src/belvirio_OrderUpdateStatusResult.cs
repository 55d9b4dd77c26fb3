namespace _BelvirioData
{
	public partial class belvirio_OrderUpdateStatusResult
	{
		
		public belvirio_OrderUpdateStatusResult()
		{
		}
	}
}
