/*
 * Declares partial class Tree_Select_SelectedResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_Select_SelectedResult
	{
		
		public Tree_Select_SelectedResult()
		{
		}
	}
}
