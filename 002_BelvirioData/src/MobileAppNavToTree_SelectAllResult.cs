/*
 * Declares partial class MobileAppNavToTree_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MobileAppNavToTree_SelectAllResult
	{
		
		public MobileAppNavToTree_SelectAllResult()
		{
		}
	}
}
