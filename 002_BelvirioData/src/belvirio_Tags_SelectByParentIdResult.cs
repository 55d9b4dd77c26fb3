/*
 * Declares no mapped columns; the parameterless constructor does nothing, so instances carry no
 * data.
 */
namespace _BelvirioData
{
	public partial class belvirio_Tags_SelectByParentIdResult
	{
		
		public belvirio_Tags_SelectByParentIdResult()
		{
		}
	}
}
