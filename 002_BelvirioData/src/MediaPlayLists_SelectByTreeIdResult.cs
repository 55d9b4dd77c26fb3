namespace _BelvirioData
{
	public partial class MediaPlayLists_SelectByTreeIdResult
	{
		
		public MediaPlayLists_SelectByTreeIdResult()
		{
		}
	}
}
