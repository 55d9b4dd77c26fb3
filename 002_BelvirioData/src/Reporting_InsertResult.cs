/*
 * Declares partial class Reporting_InsertResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Reporting_InsertResult
	{
		
		public Reporting_InsertResult()
		{
		}
	}
}
