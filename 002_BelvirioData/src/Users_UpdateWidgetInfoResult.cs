/*
 * Result row holding only an empty constructor, no column properties.
 */
namespace _BelvirioData
{
	public partial class Users_UpdateWidgetInfoResult
	{
		
		public Users_UpdateWidgetInfoResult()
		{
		}
	}
}
