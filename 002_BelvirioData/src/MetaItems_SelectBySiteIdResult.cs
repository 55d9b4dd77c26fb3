/*
 * Declares partial class MetaItems_SelectBySiteIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MetaItems_SelectBySiteIdResult
	{
		
		public MetaItems_SelectBySiteIdResult()
		{
		}
	}
}
