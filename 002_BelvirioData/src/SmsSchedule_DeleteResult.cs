/*
 * Declares partial class SmsSchedule_DeleteResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class SmsSchedule_DeleteResult
	{
		
		public SmsSchedule_DeleteResult()
		{
		}
	}
}
