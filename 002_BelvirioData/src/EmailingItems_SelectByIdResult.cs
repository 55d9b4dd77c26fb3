/*
 * Declares partial class EmailingItems_SelectByIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class EmailingItems_SelectByIdResult
	{
		
		public EmailingItems_SelectByIdResult()
		{
		}
	}
}
