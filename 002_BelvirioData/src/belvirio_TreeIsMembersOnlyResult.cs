namespace _BelvirioData
{
	public partial class belvirio_TreeIsMembersOnlyResult
	{
		
		public belvirio_TreeIsMembersOnlyResult()
		{
		}
	}
}
