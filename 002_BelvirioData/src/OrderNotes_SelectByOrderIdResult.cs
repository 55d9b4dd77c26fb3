/*
 * Declares partial class OrderNotes_SelectByOrderIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class OrderNotes_SelectByOrderIdResult
	{
		
		public OrderNotes_SelectByOrderIdResult()
		{
		}
	}
}
