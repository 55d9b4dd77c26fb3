/*
 * Declares partial class MarketingGroups_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MarketingGroups_SelectAllResult
	{
		
		public MarketingGroups_SelectAllResult()
		{
		}
	}
}
