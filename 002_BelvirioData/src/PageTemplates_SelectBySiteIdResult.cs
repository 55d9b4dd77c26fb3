/*
 * Declares partial class PageTemplates_SelectBySiteIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class PageTemplates_SelectBySiteIdResult
	{
		
		public PageTemplates_SelectBySiteIdResult()
		{
		}
	}
}
