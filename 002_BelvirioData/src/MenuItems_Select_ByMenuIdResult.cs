/*
 * Declares partial class MenuItems_Select_ByMenuIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MenuItems_Select_ByMenuIdResult
	{
		
		public MenuItems_Select_ByMenuIdResult()
		{
		}
	}
}
