/*
 * Declares partial class Tree_Select_ByIdResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_Select_ByIdResult
	{
		
		public Tree_Select_ByIdResult()
		{
		}
	}
}
