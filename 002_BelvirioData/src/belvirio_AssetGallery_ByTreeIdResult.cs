/*
 * Result row with no columns, only a parameterless empty constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_AssetGallery_ByTreeIdResult
	{
		
		public belvirio_AssetGallery_ByTreeIdResult()
		{
		}
	}
}
