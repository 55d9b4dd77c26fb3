/*
 * Declares partial class CmsWidget_SelectResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class CmsWidget_SelectResult
	{
		
		public CmsWidget_SelectResult()
		{
		}
	}
}
