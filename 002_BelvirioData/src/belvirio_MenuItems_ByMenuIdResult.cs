/*
 * Result row holding no fields, only an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_MenuItems_ByMenuIdResult
	{
		
		public belvirio_MenuItems_ByMenuIdResult()
		{
		}
	}
}
