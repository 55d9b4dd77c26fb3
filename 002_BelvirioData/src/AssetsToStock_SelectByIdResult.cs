/*
 * Declares partial class AssetsToStock_SelectByIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class AssetsToStock_SelectByIdResult
	{
		
		public AssetsToStock_SelectByIdResult()
		{
		}
	}
}
