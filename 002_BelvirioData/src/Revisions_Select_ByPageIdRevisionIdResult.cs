/*
 * Declares partial class Revisions_Select_ByPageIdRevisionIdResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class Revisions_Select_ByPageIdRevisionIdResult
	{
		
		public Revisions_Select_ByPageIdRevisionIdResult()
		{
		}
	}
}
