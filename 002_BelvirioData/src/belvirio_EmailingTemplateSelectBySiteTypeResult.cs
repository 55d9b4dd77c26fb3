/*
 * Result type declaring just a parameterless constructor, no column properties.
 */
namespace _BelvirioData
{
	public partial class belvirio_EmailingTemplateSelectBySiteTypeResult
	{
		
		public belvirio_EmailingTemplateSelectBySiteTypeResult()
		{
		}
	}
}
