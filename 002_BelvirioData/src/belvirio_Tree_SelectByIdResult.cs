namespace _BelvirioData
{
	public partial class belvirio_Tree_SelectByIdResult
	{
		
		public belvirio_Tree_SelectByIdResult()
		{
		}
	}
}
