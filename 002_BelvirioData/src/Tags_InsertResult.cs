/*
 * Declares partial class Tags_InsertResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Tags_InsertResult
	{
		
		public Tags_InsertResult()
		{
		}
	}
}
