namespace _BelvirioData
{
	public partial class CssClasses_SelectBySiteIdResult
	{
		
		public CssClasses_SelectBySiteIdResult()
		{
		}
	}
}
