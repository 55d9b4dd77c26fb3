/*
 * Result type with just a parameterless constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_MenuItems_Select_ByMenuIdResult
	{
		
		public belvirio_MenuItems_Select_ByMenuIdResult()
		{
		}
	}
}
