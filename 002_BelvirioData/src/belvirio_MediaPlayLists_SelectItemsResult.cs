/*
 * Result row with no mapped columns, just an empty constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_MediaPlayLists_SelectItemsResult
	{
		
		public belvirio_MediaPlayLists_SelectItemsResult()
		{
		}
	}
}
