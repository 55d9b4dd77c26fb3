/*
 * Declares partial class SmsSchedule_SelectScheduleResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class SmsSchedule_SelectScheduleResult
	{
		
		public SmsSchedule_SelectScheduleResult()
		{
		}
	}
}
