/*
 * Declares partial class MasterPageTemplates_SelectAllResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MasterPageTemplates_SelectAllResult
	{
		
		public MasterPageTemplates_SelectAllResult()
		{
		}
	}
}
