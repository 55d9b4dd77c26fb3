/*
 * Result row holding only a parameterless constructor, no column properties.
 */
namespace _BelvirioData
{
	public partial class belvirio_Order_SelectByUserIdResult
	{
		
		public belvirio_Order_SelectByUserIdResult()
		{
		}
	}
}
