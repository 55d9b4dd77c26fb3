namespace _BelvirioData
{
	public partial class belvirio_MediaPlayLists_SelectByTreeIdResult
	{
		
		public belvirio_MediaPlayLists_SelectByTreeIdResult()
		{
		}
	}
}
