/*
 * Declares partial class Tree_UpdateTitleResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_UpdateTitleResult
	{
		
		public Tree_UpdateTitleResult()
		{
		}
	}
}
