namespace _BelvirioData
{
	public partial class belvirio_UserInsertResult
	{
		
		public belvirio_UserInsertResult()
		{
		}
	}
}
