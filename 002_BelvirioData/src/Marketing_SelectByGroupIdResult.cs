/*
 * Declares partial class Marketing_SelectByGroupIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Marketing_SelectByGroupIdResult
	{
		
		public Marketing_SelectByGroupIdResult()
		{
		}
	}
}
