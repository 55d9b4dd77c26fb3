namespace _BelvirioData
{
	public partial class belvirio_UserAssignedLinks_InsertResult
	{
		
		public belvirio_UserAssignedLinks_InsertResult()
		{
		}
	}
}
