/*
 * Declares partial class Reporting_SelectByIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Reporting_SelectByIdResult
	{
		
		public Reporting_SelectByIdResult()
		{
		}
	}
}
