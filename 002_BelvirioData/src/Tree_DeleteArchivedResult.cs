/*
 * Declares partial class Tree_DeleteArchivedResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_DeleteArchivedResult
	{
		
		public Tree_DeleteArchivedResult()
		{
		}
	}
}
