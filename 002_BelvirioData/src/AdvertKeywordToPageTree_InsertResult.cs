/*
 * Partial class whose shown body is just an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class AdvertKeywordToPageTree_InsertResult
	{
		
		public AdvertKeywordToPageTree_InsertResult()
		{
		}
	}
}
