/*
 * Result type holding no columns, only a parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_EmailingSelectByIdResult
	{
		
		public belvirio_EmailingSelectByIdResult()
		{
		}
	}
}
