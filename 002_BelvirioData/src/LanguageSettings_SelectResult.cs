namespace _BelvirioData
{
	public partial class LanguageSettings_SelectResult
	{
		
		public LanguageSettings_SelectResult()
		{
		}
	}
}
