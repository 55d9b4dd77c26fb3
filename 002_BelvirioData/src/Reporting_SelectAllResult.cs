/*
 * Declares partial class Reporting_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Reporting_SelectAllResult
	{
		
		public Reporting_SelectAllResult()
		{
		}
	}
}
