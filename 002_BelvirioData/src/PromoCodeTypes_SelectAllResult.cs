/*
 * Declares partial class PromoCodeTypes_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class PromoCodeTypes_SelectAllResult
	{
		
		public PromoCodeTypes_SelectAllResult()
		{
		}
	}
}
