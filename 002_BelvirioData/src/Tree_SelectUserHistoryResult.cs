/*
 * Declares partial class Tree_SelectUserHistoryResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_SelectUserHistoryResult
	{
		
		public Tree_SelectUserHistoryResult()
		{
		}
	}
}
