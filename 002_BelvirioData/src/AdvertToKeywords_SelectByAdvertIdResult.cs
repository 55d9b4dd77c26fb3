/*
 * Partial class whose only member is a constructor with an empty body.
 */
namespace _BelvirioData
{
	public partial class AdvertToKeywords_SelectByAdvertIdResult
	{
		
		public AdvertToKeywords_SelectByAdvertIdResult()
		{
		}
	}
}
