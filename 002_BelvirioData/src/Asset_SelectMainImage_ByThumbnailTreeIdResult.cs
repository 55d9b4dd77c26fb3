/*
 * Declares partial class Asset_SelectMainImage_ByThumbnailTreeIdResult with no fields, only an
 * empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Asset_SelectMainImage_ByThumbnailTreeIdResult
	{
		
		public Asset_SelectMainImage_ByThumbnailTreeIdResult()
		{
		}
	}
}
