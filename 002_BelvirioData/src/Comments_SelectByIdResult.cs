/*
 * Declares partial class Comments_SelectByIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Comments_SelectByIdResult
	{
		
		public Comments_SelectByIdResult()
		{
		}
	}
}
