/*
 * Result row type with an empty constructor and no columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_MetaDataItems_SelectByTreeIdResult
	{
		
		public belvirio_MetaDataItems_SelectByTreeIdResult()
		{
		}
	}
}
