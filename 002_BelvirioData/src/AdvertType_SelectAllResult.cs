/*
 * Partial class with no columns here, only an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class AdvertType_SelectAllResult
	{
		
		public AdvertType_SelectAllResult()
		{
		}
	}
}
