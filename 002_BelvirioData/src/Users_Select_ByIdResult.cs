namespace _BelvirioData
{
	public partial class Users_Select_ByIdResult
	{
		
		public Users_Select_ByIdResult()
		{
		}
	}
}
