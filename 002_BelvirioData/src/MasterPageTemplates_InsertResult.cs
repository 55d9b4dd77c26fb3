/*
 * Declares partial class MasterPageTemplates_InsertResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MasterPageTemplates_InsertResult
	{
		
		public MasterPageTemplates_InsertResult()
		{
		}
	}
}
