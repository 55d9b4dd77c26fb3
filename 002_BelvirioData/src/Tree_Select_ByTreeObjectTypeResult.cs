/*
 * Declares partial class Tree_Select_ByTreeObjectTypeResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_Select_ByTreeObjectTypeResult
	{
		
		public Tree_Select_ByTreeObjectTypeResult()
		{
		}
	}
}
