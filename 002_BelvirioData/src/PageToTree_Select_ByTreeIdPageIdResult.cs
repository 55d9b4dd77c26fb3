/*
 * Declares partial class PageToTree_Select_ByTreeIdPageIdResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class PageToTree_Select_ByTreeIdPageIdResult
	{
		
		public PageToTree_Select_ByTreeIdPageIdResult()
		{
		}
	}
}
