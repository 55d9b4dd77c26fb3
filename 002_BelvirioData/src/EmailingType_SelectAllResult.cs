/*
 * Declares partial class EmailingType_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class EmailingType_SelectAllResult
	{
		
		public EmailingType_SelectAllResult()
		{
		}
	}
}
