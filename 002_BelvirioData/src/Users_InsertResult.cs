namespace _BelvirioData
{
	public partial class Users_InsertResult
	{
		
		public Users_InsertResult()
		{
		}
	}
}
