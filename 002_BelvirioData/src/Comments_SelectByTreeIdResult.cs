/*
 * Declares partial class Comments_SelectByTreeIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Comments_SelectByTreeIdResult
	{
		
		public Comments_SelectByTreeIdResult()
		{
		}
	}
}
