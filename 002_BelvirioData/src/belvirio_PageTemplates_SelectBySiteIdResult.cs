namespace _BelvirioData
{
	public partial class belvirio_PageTemplates_SelectBySiteIdResult
	{
		
		public belvirio_PageTemplates_SelectBySiteIdResult()
		{
		}
	}
}
