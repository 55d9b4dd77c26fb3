namespace _BelvirioData
{
	public partial class AssetToTree_Select_ByTreeIdResult
	{
		
		public AssetToTree_Select_ByTreeIdResult()
		{
		}
	}
}
