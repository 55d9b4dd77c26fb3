/*
 * Partial class holding no columns here; its constructor does nothing.
 */
namespace _BelvirioData
{
	public partial class AdvertCampaign_ReportImpressionsResult
	{
		
		public AdvertCampaign_ReportImpressionsResult()
		{
		}
	}
}
