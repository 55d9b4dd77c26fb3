/*
 * Declares partial class Pages_UpdateResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Pages_UpdateResult
	{
		
		public Pages_UpdateResult()
		{
		}
	}
}
