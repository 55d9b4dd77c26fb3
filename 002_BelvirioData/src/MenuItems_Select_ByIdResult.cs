/*
 * Declares partial class MenuItems_Select_ByIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MenuItems_Select_ByIdResult
	{
		
		public MenuItems_Select_ByIdResult()
		{
		}
	}
}
