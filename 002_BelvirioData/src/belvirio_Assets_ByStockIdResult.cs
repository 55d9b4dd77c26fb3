/*
 * Result row with an empty constructor and no column properties.
 */
namespace _BelvirioData
{
	public partial class belvirio_Assets_ByStockIdResult
	{
		
		public belvirio_Assets_ByStockIdResult()
		{
		}
	}
}
