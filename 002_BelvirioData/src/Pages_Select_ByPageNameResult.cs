/*
 * Declares partial class Pages_Select_ByPageNameResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Pages_Select_ByPageNameResult
	{
		
		public Pages_Select_ByPageNameResult()
		{
		}
	}
}
