/*
 * Declares partial class SiteKeys_SelectResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class SiteKeys_SelectResult
	{
		
		public SiteKeys_SelectResult()
		{
		}
	}
}
