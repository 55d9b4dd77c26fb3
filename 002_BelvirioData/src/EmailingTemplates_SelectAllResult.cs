/*
 * Declares partial class EmailingTemplates_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class EmailingTemplates_SelectAllResult
	{
		
		public EmailingTemplates_SelectAllResult()
		{
		}
	}
}
