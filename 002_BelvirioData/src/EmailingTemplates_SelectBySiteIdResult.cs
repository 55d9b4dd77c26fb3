/*
 * Declares partial class EmailingTemplates_SelectBySiteIdResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class EmailingTemplates_SelectBySiteIdResult
	{
		
		public EmailingTemplates_SelectBySiteIdResult()
		{
		}
	}
}
