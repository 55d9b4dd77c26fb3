/*
 * Declares no mapped columns; the parameterless constructor does nothing, so instances carry no
 * data.
 */
namespace _BelvirioData
{
	public partial class belvirio_Tree_Select_ParentIdsResult
	{
		
		public belvirio_Tree_Select_ParentIdsResult()
		{
		}
	}
}
