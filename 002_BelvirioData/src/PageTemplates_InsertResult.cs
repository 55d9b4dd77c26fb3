/*
 * Declares partial class PageTemplates_InsertResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class PageTemplates_InsertResult
	{
		
		public PageTemplates_InsertResult()
		{
		}
	}
}
