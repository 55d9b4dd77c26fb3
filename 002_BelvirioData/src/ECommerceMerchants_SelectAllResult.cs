/*
 * Declares partial class ECommerceMerchants_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class ECommerceMerchants_SelectAllResult
	{
		
		public ECommerceMerchants_SelectAllResult()
		{
		}
	}
}
