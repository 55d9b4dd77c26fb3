/*
 * Declares partial class MetaValues_Select_ByRevisionIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MetaValues_Select_ByRevisionIdResult
	{
		
		public MetaValues_Select_ByRevisionIdResult()
		{
		}
	}
}
