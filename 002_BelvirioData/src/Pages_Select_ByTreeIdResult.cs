/*
 * Declares partial class Pages_Select_ByTreeIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Pages_Select_ByTreeIdResult
	{
		
		public Pages_Select_ByTreeIdResult()
		{
		}
	}
}
