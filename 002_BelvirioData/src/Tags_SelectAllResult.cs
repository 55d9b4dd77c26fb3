/*
 * Declares partial class Tags_SelectAllResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Tags_SelectAllResult
	{
		
		public Tags_SelectAllResult()
		{
		}
	}
}
