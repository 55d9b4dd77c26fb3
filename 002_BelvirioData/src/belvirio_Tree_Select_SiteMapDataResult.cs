namespace _BelvirioData
{
	public partial class belvirio_Tree_Select_SiteMapDataResult
	{
		
		public belvirio_Tree_Select_SiteMapDataResult()
		{
		}
	}
}
