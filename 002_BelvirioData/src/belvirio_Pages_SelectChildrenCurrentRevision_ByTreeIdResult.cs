namespace _BelvirioData
{
	public partial class belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdResult
	{
		
		public belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdResult()
		{
		}
	}
}
