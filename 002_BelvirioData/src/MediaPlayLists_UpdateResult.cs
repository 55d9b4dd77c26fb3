/*
 * Declares partial class MediaPlayLists_UpdateResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MediaPlayLists_UpdateResult
	{
		
		public MediaPlayLists_UpdateResult()
		{
		}
	}
}
