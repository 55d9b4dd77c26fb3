/*
 * Declares partial class CssFonts_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class CssFonts_SelectAllResult
	{
		
		public CssFonts_SelectAllResult()
		{
		}
	}
}
