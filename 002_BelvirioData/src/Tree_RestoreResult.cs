/*
 * Declares partial class Tree_RestoreResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Tree_RestoreResult
	{
		
		public Tree_RestoreResult()
		{
		}
	}
}
