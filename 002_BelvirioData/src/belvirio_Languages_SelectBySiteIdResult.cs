namespace _BelvirioData
{
	public partial class belvirio_Languages_SelectBySiteIdResult
	{
		
		public belvirio_Languages_SelectBySiteIdResult()
		{
		}
	}
}
