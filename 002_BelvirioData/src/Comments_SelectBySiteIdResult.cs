/*
 * Declares partial class Comments_SelectBySiteIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Comments_SelectBySiteIdResult
	{
		
		public Comments_SelectBySiteIdResult()
		{
		}
	}
}
