/*
 * Declares no mapped columns; the parameterless constructor does nothing, so instances carry no
 * data.
 */
namespace _BelvirioData
{
	public partial class belvirio_Stock_ByTreeIdResult
	{
		
		public belvirio_Stock_ByTreeIdResult()
		{
		}
	}
}
