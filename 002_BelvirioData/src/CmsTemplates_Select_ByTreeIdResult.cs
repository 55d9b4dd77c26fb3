/*
 * Declares partial class CmsTemplates_Select_ByTreeIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class CmsTemplates_Select_ByTreeIdResult
	{
		
		public CmsTemplates_Select_ByTreeIdResult()
		{
		}
	}
}
