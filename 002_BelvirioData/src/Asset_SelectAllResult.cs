/*
 * Declares partial class Asset_SelectAllResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Asset_SelectAllResult
	{
		
		public Asset_SelectAllResult()
		{
		}
	}
}
