/*
 * Result type declaring no columns, only an empty constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_OrderUpdateExtraInfoFieldsResult
	{
		
		public belvirio_OrderUpdateExtraInfoFieldsResult()
		{
		}
	}
}
