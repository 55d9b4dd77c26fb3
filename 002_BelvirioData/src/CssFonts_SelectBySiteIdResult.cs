namespace _BelvirioData
{
	public partial class CssFonts_SelectBySiteIdResult
	{
		
		public CssFonts_SelectBySiteIdResult()
		{
		}
	}
}
