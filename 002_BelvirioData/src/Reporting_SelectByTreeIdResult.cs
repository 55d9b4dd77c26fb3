/*
 * Declares partial class Reporting_SelectByTreeIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Reporting_SelectByTreeIdResult
	{
		
		public Reporting_SelectByTreeIdResult()
		{
		}
	}
}
