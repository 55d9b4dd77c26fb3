/*
 * Declares partial class Stock_CopyResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Stock_CopyResult
	{
		
		public Stock_CopyResult()
		{
		}
	}
}
