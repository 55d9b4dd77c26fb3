namespace _BelvirioData
{
	public partial class ActiveDirectory_SelectResult
	{
		
		public ActiveDirectory_SelectResult()
		{
		}
	}
}
