/*
 * Declares partial class Menus_Select_AllResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Menus_Select_AllResult
	{
		
		public Menus_Select_AllResult()
		{
		}
	}
}
