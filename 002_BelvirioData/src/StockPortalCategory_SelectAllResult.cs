namespace _BelvirioData
{
	public partial class StockPortalCategory_SelectAllResult
	{
		
		public StockPortalCategory_SelectAllResult()
		{
		}
	}
}
