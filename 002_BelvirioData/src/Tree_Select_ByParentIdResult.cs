/*
 * Declares partial class Tree_Select_ByParentIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_Select_ByParentIdResult
	{
		
		public Tree_Select_ByParentIdResult()
		{
		}
	}
}
