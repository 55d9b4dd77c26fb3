/*
 * Declares partial class PromoCodes_SelectByIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class PromoCodes_SelectByIdResult
	{
		
		public PromoCodes_SelectByIdResult()
		{
		}
	}
}
