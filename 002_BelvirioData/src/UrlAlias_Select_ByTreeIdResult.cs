namespace _BelvirioData
{
	public partial class UrlAlias_Select_ByTreeIdResult
	{
		
		public UrlAlias_Select_ByTreeIdResult()
		{
		}
	}
}
