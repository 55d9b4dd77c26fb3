namespace _BelvirioData
{
	public partial class belvirio_UrlRedirect_SelectAllResult
	{
		
		public belvirio_UrlRedirect_SelectAllResult()
		{
		}
	}
}
