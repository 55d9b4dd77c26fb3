/*
 * Declares partial class StockExportResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class StockExportResult
	{
		
		public StockExportResult()
		{
		}
	}
}
