/*
 * Result row type declaring no columns, only an empty constructor.
 */
namespace _BelvirioData
{
	public partial class Users_Select_ByPermissionTreeIdResult
	{
		
		public Users_Select_ByPermissionTreeIdResult()
		{
		}
	}
}
