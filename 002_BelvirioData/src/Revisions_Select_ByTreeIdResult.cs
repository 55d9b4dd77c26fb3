/*
 * Declares partial class Revisions_Select_ByTreeIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Revisions_Select_ByTreeIdResult
	{
		
		public Revisions_Select_ByTreeIdResult()
		{
		}
	}
}
