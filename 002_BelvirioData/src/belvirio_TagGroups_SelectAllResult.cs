/*
 * Declares no mapped columns; the parameterless constructor does nothing, so instances carry no
 * data.
 */
namespace _BelvirioData
{
	public partial class belvirio_TagGroups_SelectAllResult
	{
		
		public belvirio_TagGroups_SelectAllResult()
		{
		}
	}
}
