/*
 * Declares partial class CssClasses_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class CssClasses_SelectAllResult
	{
		
		public CssClasses_SelectAllResult()
		{
		}
	}
}
