namespace _BelvirioData
{
	public partial class belvirio_Tree_SelectChildren_ByTreeIdResult
	{
		
		public belvirio_Tree_SelectChildren_ByTreeIdResult()
		{
		}
	}
}
