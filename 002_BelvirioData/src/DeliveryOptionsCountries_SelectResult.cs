/*
 * Declares partial class DeliveryOptionsCountries_SelectResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class DeliveryOptionsCountries_SelectResult
	{
		
		public DeliveryOptionsCountries_SelectResult()
		{
		}
	}
}
