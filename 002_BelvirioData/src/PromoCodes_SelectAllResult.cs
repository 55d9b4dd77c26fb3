/*
 * Declares partial class PromoCodes_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class PromoCodes_SelectAllResult
	{
		
		public PromoCodes_SelectAllResult()
		{
		}
	}
}
