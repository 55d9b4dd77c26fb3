/*
 * Declares partial class Stock_InsertResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Stock_InsertResult
	{
		
		public Stock_InsertResult()
		{
		}
	}
}
