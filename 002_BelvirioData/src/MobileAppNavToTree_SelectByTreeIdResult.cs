/*
 * Declares partial class MobileAppNavToTree_SelectByTreeIdResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class MobileAppNavToTree_SelectByTreeIdResult
	{
		
		public MobileAppNavToTree_SelectByTreeIdResult()
		{
		}
	}
}
