/*
 * Result type holding only a parameterless constructor, no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_MetaItems_Select_ByPageTemplateIdResult
	{
		
		public belvirio_MetaItems_Select_ByPageTemplateIdResult()
		{
		}
	}
}
