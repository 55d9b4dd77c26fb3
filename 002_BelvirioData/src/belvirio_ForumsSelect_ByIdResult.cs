/*
 * Result row declaring no fields, only a parameterless empty constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_ForumsSelect_ByIdResult
	{
		
		public belvirio_ForumsSelect_ByIdResult()
		{
		}
	}
}
