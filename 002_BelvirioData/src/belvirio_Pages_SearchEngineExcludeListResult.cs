namespace _BelvirioData
{
	public partial class belvirio_Pages_SearchEngineExcludeListResult
	{
		
		public belvirio_Pages_SearchEngineExcludeListResult()
		{
		}
	}
}
