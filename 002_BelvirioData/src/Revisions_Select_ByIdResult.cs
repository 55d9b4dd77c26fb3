namespace _BelvirioData
{
	public partial class Revisions_Select_ByIdResult
	{
		
		public Revisions_Select_ByIdResult()
		{
		}
	}
}
