/*
 * Declares partial class Tree_Select_ByUserGroupParentIdPagedResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_Select_ByUserGroupParentIdPagedResult
	{
		
		public Tree_Select_ByUserGroupParentIdPagedResult()
		{
		}
	}
}
