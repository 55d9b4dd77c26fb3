/*
 * Declares partial class MasterPageTemplates_SelectBySiteIdResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class MasterPageTemplates_SelectBySiteIdResult
	{
		
		public MasterPageTemplates_SelectBySiteIdResult()
		{
		}
	}
}
