/*
 * Declares partial class MetaItems_Select_AllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MetaItems_Select_AllResult
	{
		
		public MetaItems_Select_AllResult()
		{
		}
	}
}
