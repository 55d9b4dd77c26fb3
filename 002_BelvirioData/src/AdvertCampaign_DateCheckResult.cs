/*
 * Partial class declaring no fields or properties, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class AdvertCampaign_DateCheckResult
	{
		
		public AdvertCampaign_DateCheckResult()
		{
		}
	}
}
