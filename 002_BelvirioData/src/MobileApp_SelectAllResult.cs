/*
 * Declares partial class MobileApp_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MobileApp_SelectAllResult
	{
		
		public MobileApp_SelectAllResult()
		{
		}
	}
}
