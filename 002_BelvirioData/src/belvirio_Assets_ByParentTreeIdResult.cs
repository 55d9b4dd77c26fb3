/*
 * Result type declaring only a parameterless constructor, no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_Assets_ByParentTreeIdResult
	{
		
		public belvirio_Assets_ByParentTreeIdResult()
		{
		}
	}
}
