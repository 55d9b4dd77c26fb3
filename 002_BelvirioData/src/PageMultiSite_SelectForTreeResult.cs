/*
 * Declares partial class PageMultiSite_SelectForTreeResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class PageMultiSite_SelectForTreeResult
	{
		
		public PageMultiSite_SelectForTreeResult()
		{
		}
	}
}
