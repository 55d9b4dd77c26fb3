/*
 * Declares partial class Page_InsertResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Page_InsertResult
	{
		
		public Page_InsertResult()
		{
		}
	}
}
