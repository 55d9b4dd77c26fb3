/*
 * Declares partial class PageToTree_Select_ByTreeIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class PageToTree_Select_ByTreeIdResult
	{
		
		public PageToTree_Select_ByTreeIdResult()
		{
		}
	}
}
