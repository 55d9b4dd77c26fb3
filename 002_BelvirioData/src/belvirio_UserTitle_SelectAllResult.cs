/*
 * A result row type with no mapped columns, only a parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_UserTitle_SelectAllResult
	{
		
		public belvirio_UserTitle_SelectAllResult()
		{
		}
	}
}
