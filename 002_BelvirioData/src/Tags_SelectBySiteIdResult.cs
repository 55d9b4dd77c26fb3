/*
 * Declares partial class Tags_SelectBySiteIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Tags_SelectBySiteIdResult
	{
		
		public Tags_SelectBySiteIdResult()
		{
		}
	}
}
