namespace _BelvirioData
{
	public partial class belvirio_EmailingSelectByGuidResult
	{
		
		public belvirio_EmailingSelectByGuidResult()
		{
		}
	}
}
