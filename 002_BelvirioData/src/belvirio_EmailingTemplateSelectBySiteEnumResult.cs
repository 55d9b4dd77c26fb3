/*
 * Result row type with an empty constructor and no mapped columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_EmailingTemplateSelectBySiteEnumResult
	{
		
		public belvirio_EmailingTemplateSelectBySiteEnumResult()
		{
		}
	}
}
