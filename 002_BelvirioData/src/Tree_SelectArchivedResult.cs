/*
 * Declares partial class Tree_SelectArchivedResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_SelectArchivedResult
	{
		
		public Tree_SelectArchivedResult()
		{
		}
	}
}
