/*
 * Partial class with no mapped columns, only a constructor that does nothing.
 */
namespace _BelvirioData
{
	public partial class AdvertKeywordToPageTree_SelectByTreeIdResult
	{
		
		public AdvertKeywordToPageTree_SelectByTreeIdResult()
		{
		}
	}
}
