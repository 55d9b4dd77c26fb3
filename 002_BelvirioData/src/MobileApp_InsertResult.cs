/*
 * Declares partial class MobileApp_InsertResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class MobileApp_InsertResult
	{
		
		public MobileApp_InsertResult()
		{
		}
	}
}
