/*
 * Declares partial class Tags_SelectAllBySiteIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Tags_SelectAllBySiteIdResult
	{
		
		public Tags_SelectAllBySiteIdResult()
		{
		}
	}
}
