/*
 * Declares partial class Page_CopyResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Page_CopyResult
	{
		
		public Page_CopyResult()
		{
		}
	}
}
