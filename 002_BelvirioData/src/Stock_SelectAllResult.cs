/*
 * Declares partial class Stock_SelectAllResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Stock_SelectAllResult
	{
		
		public Stock_SelectAllResult()
		{
		}
	}
}
