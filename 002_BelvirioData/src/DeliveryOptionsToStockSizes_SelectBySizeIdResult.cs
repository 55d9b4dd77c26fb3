/*
 * Declares partial class DeliveryOptionsToStockSizes_SelectBySizeIdResult with no fields, only an
 * empty public constructor.
 */
namespace _BelvirioData
{
	public partial class DeliveryOptionsToStockSizes_SelectBySizeIdResult
	{
		
		public DeliveryOptionsToStockSizes_SelectBySizeIdResult()
		{
		}
	}
}
