namespace _BelvirioData
{
	public partial class belvirio_Tree_SelectClientDataResult
	{
		
		public belvirio_Tree_SelectClientDataResult()
		{
		}
	}
}
