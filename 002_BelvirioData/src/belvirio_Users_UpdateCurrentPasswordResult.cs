/*
 * A result row type with no mapped columns, only a parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_Users_UpdateCurrentPasswordResult
	{
		
		public belvirio_Users_UpdateCurrentPasswordResult()
		{
		}
	}
}
