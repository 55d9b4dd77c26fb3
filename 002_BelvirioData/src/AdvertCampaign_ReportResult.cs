/*
 * Partial class with only an empty public parameterless constructor and no members.
 */
namespace _BelvirioData
{
	public partial class AdvertCampaign_ReportResult
	{
		
		public AdvertCampaign_ReportResult()
		{
		}
	}
}
