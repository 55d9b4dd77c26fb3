namespace _BelvirioData
{
	public partial class belvirio_Navigation_SelectByParentResult
	{
		
		public belvirio_Navigation_SelectByParentResult()
		{
		}
	}
}
