/*
 * Declares partial class Comments_UpdateResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Comments_UpdateResult
	{
		
		public Comments_UpdateResult()
		{
		}
	}
}
