/*
 * Declares partial class PageTemplates_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class PageTemplates_SelectAllResult
	{
		
		public PageTemplates_SelectAllResult()
		{
		}
	}
}
