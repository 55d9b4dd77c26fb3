/*
 * Declares partial class EmailingFromAddresses_SelectAllResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class EmailingFromAddresses_SelectAllResult
	{
		
		public EmailingFromAddresses_SelectAllResult()
		{
		}
	}
}
