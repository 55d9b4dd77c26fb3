/*
 * Declares partial class Revisions_Select_ByPageIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Revisions_Select_ByPageIdResult
	{
		
		public Revisions_Select_ByPageIdResult()
		{
		}
	}
}
