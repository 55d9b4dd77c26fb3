/*
 * Declares partial class Stock_SelectByIdResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Stock_SelectByIdResult
	{
		
		public Stock_SelectByIdResult()
		{
		}
	}
}
