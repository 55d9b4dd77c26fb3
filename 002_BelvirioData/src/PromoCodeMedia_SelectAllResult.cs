/*
 * Declares partial class PromoCodeMedia_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class PromoCodeMedia_SelectAllResult
	{
		
		public PromoCodeMedia_SelectAllResult()
		{
		}
	}
}
