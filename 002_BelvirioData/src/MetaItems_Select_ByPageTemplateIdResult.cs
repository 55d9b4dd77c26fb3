/*
 * Declares partial class MetaItems_Select_ByPageTemplateIdResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class MetaItems_Select_ByPageTemplateIdResult
	{
		
		public MetaItems_Select_ByPageTemplateIdResult()
		{
		}
	}
}
