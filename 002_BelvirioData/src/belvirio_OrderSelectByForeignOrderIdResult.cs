/*
 * Result row with only a parameterless constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_OrderSelectByForeignOrderIdResult
	{
		
		public belvirio_OrderSelectByForeignOrderIdResult()
		{
		}
	}
}
