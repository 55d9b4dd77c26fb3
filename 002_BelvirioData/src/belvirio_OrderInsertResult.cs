namespace _BelvirioData
{
	public partial class belvirio_OrderInsertResult
	{
		
		public belvirio_OrderInsertResult()
		{
		}
	}
}
