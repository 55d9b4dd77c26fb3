/*
 * Declares partial class MediaPlayLists_InsertResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MediaPlayLists_InsertResult
	{
		
		public MediaPlayLists_InsertResult()
		{
		}
	}
}
