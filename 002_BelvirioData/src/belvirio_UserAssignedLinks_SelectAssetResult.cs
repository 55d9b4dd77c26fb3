namespace _BelvirioData
{
	public partial class belvirio_UserAssignedLinks_SelectAssetResult
	{
		
		public belvirio_UserAssignedLinks_SelectAssetResult()
		{
		}
	}
}
