/*
 * Result row type with just an empty constructor and no columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_Comments_SelectByTreeIdResult
	{
		
		public belvirio_Comments_SelectByTreeIdResult()
		{
		}
	}
}
