/*
 * Declares partial class DeliveryOptions_SelectByOrderIdResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class DeliveryOptions_SelectByOrderIdResult
	{
		
		public DeliveryOptions_SelectByOrderIdResult()
		{
		}
	}
}
