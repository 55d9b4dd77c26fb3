namespace _BelvirioData
{
	public partial class belvirio_MetaData_SelectByTreeIdResult
	{
		
		public belvirio_MetaData_SelectByTreeIdResult()
		{
		}
	}
}
