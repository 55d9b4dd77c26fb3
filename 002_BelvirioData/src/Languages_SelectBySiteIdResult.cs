namespace _BelvirioData
{
	public partial class Languages_SelectBySiteIdResult
	{
		
		public Languages_SelectBySiteIdResult()
		{
		}
	}
}
