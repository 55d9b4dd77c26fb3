/*
 * Declares partial class Menus_InsertResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Menus_InsertResult
	{
		
		public Menus_InsertResult()
		{
		}
	}
}
