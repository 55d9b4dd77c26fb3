namespace _BelvirioData
{
	public partial class Tree_DeleteResult
	{
		
		public Tree_DeleteResult()
		{
		}
	}
}
