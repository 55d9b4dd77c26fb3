/*
 * Declares partial class Asset_SelectByIdResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Asset_SelectByIdResult
	{
		
		public Asset_SelectByIdResult()
		{
		}
	}
}
