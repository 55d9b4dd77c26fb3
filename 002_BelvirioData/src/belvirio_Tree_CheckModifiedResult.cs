namespace _BelvirioData
{
	public partial class belvirio_Tree_CheckModifiedResult
	{
		
		public belvirio_Tree_CheckModifiedResult()
		{
		}
	}
}
