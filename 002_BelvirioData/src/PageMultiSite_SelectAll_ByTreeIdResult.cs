/*
 * Declares partial class PageMultiSite_SelectAll_ByTreeIdResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class PageMultiSite_SelectAll_ByTreeIdResult
	{
		
		public PageMultiSite_SelectAll_ByTreeIdResult()
		{
		}
	}
}
