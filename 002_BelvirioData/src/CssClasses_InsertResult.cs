/*
 * Declares partial class CssClasses_InsertResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class CssClasses_InsertResult
	{
		
		public CssClasses_InsertResult()
		{
		}
	}
}
