/*
 * Declares partial class Emailing_SelectScheduledResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Emailing_SelectScheduledResult
	{
		
		public Emailing_SelectScheduledResult()
		{
		}
	}
}
