namespace _BelvirioData
{
	public partial class belvirio_UrlAlias_Select_UrlResult
	{
		
		public belvirio_UrlAlias_Select_UrlResult()
		{
		}
	}
}
