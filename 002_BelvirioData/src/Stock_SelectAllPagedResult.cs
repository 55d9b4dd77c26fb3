/*
 * Declares partial class Stock_SelectAllPagedResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Stock_SelectAllPagedResult
	{
		
		public Stock_SelectAllPagedResult()
		{
		}
	}
}
