/*
 * Declares partial class EmailingItems_InsertUpdateResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class EmailingItems_InsertUpdateResult
	{
		
		public EmailingItems_InsertUpdateResult()
		{
		}
	}
}
