/*
 * Result type with only a parameterless constructor and no columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_MediaPlayLists_SelectAllResult
	{
		
		public belvirio_MediaPlayLists_SelectAllResult()
		{
		}
	}
}
