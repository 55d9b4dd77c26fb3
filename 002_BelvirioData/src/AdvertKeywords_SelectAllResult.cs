/*
 * Partial class containing only an empty parameterless constructor, no fields or properties.
 */
namespace _BelvirioData
{
	public partial class AdvertKeywords_SelectAllResult
	{
		
		public AdvertKeywords_SelectAllResult()
		{
		}
	}
}
