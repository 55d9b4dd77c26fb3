/*
 * Declares partial class EmailingTemplates_SelectByIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class EmailingTemplates_SelectByIdResult
	{
		
		public EmailingTemplates_SelectByIdResult()
		{
		}
	}
}
