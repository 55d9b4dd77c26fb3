namespace _BelvirioData
{
	public partial class ErrorLog_SelectResult
	{
		
		public ErrorLog_SelectResult()
		{
		}
	}
}
