/*
 * Declares partial class EmailingItems_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class EmailingItems_SelectAllResult
	{
		
		public EmailingItems_SelectAllResult()
		{
		}
	}
}
