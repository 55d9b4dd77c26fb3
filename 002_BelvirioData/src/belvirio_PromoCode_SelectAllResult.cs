/*
 * Declares no mapped columns; the parameterless constructor does nothing, so instances carry no
 * data.
 */
namespace _BelvirioData
{
	public partial class belvirio_PromoCode_SelectAllResult
	{
		
		public belvirio_PromoCode_SelectAllResult()
		{
		}
	}
}
