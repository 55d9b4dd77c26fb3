namespace _BelvirioData
{
	public partial class belvirio_Asset_SelectByTreeIdResult
	{
		
		public belvirio_Asset_SelectByTreeIdResult()
		{
		}
	}
}
