namespace _BelvirioData
{
	public partial class belvirio_Navigation_SelectResult
	{
		
		public belvirio_Navigation_SelectResult()
		{
		}
	}
}
