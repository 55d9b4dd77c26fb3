/*
 * Declares partial class Tree_Select_ByUserGroupParentIdResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_Select_ByUserGroupParentIdResult
	{
		
		public Tree_Select_ByUserGroupParentIdResult()
		{
		}
	}
}
