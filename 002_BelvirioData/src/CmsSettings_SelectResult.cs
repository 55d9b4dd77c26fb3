namespace _BelvirioData
{
	public partial class CmsSettings_SelectResult
	{
		
		public CmsSettings_SelectResult()
		{
		}
	}
}
