/*
 * Declares partial class DeliveryOptionsCosts_SelectResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class DeliveryOptionsCosts_SelectResult
	{
		
		public DeliveryOptionsCosts_SelectResult()
		{
		}
	}
}
