namespace _BelvirioData
{
	public partial class belvirio_SiteKey_Select_ByUrlSiteIdResult
	{
		
		public belvirio_SiteKey_Select_ByUrlSiteIdResult()
		{
		}
	}
}
