/*
 * Result row type declaring only a parameterless constructor, no columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_OrderQuoteSelectByUserIdResult
	{
		
		public belvirio_OrderQuoteSelectByUserIdResult()
		{
		}
	}
}
