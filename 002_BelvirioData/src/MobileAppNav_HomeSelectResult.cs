/*
 * Declares partial class MobileAppNav_HomeSelectResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MobileAppNav_HomeSelectResult
	{
		
		public MobileAppNav_HomeSelectResult()
		{
		}
	}
}
