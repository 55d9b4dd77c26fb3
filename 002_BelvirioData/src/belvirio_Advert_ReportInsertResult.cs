namespace _BelvirioData
{
	public partial class belvirio_Advert_ReportInsertResult
	{
		
		public belvirio_Advert_ReportInsertResult()
		{
		}
	}
}
