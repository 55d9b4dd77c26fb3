/*
 * Declares partial class Languages_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Languages_SelectAllResult
	{
		
		public Languages_SelectAllResult()
		{
		}
	}
}
