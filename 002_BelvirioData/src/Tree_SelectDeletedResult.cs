/*
 * Declares partial class Tree_SelectDeletedResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_SelectDeletedResult
	{
		
		public Tree_SelectDeletedResult()
		{
		}
	}
}
