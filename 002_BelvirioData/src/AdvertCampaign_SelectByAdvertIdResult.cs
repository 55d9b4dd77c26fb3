/*
 * Partial class declaring nothing beyond an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class AdvertCampaign_SelectByAdvertIdResult
	{
		
		public AdvertCampaign_SelectByAdvertIdResult()
		{
		}
	}
}
