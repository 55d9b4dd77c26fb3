/*
 * Declares partial class Tree_Select_RootByChildIdResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_Select_RootByChildIdResult
	{
		
		public Tree_Select_RootByChildIdResult()
		{
		}
	}
}
