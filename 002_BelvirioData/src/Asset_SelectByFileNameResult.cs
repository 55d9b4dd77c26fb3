/*
 * Declares partial class Asset_SelectByFileNameResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Asset_SelectByFileNameResult
	{
		
		public Asset_SelectByFileNameResult()
		{
		}
	}
}
