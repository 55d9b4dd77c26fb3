/*
 * Declares partial class AssetsToRevision_SelectByRevisionIdResult with no fields, only an empty
 * public constructor.
 */
namespace _BelvirioData
{
	public partial class AssetsToRevision_SelectByRevisionIdResult
	{
		
		public AssetsToRevision_SelectByRevisionIdResult()
		{
		}
	}
}
