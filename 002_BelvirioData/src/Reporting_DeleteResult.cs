/*
 * Declares partial class Reporting_DeleteResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Reporting_DeleteResult
	{
		
		public Reporting_DeleteResult()
		{
		}
	}
}
