/*
 * Declares partial class EmailingReports_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class EmailingReports_SelectAllResult
	{
		
		public EmailingReports_SelectAllResult()
		{
		}
	}
}
