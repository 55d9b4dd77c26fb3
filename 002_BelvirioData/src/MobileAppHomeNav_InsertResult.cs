/*
 * Declares partial class MobileAppHomeNav_InsertResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class MobileAppHomeNav_InsertResult
	{
		
		public MobileAppHomeNav_InsertResult()
		{
		}
	}
}
