/*
 * Declares partial class Pages_Select_AllResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Pages_Select_AllResult
	{
		
		public Pages_Select_AllResult()
		{
		}
	}
}
