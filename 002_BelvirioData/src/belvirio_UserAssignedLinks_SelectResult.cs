/*
 * A result row type with no mapped columns, only a public parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_UserAssignedLinks_SelectResult
	{
		
		public belvirio_UserAssignedLinks_SelectResult()
		{
		}
	}
}
