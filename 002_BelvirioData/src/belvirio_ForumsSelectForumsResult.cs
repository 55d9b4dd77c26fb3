/*
 * Result row holding no columns, only a parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_ForumsSelectForumsResult
	{
		
		public belvirio_ForumsSelectForumsResult()
		{
		}
	}
}
