/*
 * Declares partial class Comments_DeleteResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Comments_DeleteResult
	{
		
		public Comments_DeleteResult()
		{
		}
	}
}
