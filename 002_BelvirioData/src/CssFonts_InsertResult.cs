/*
 * Declares partial class CssFonts_InsertResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class CssFonts_InsertResult
	{
		
		public CssFonts_InsertResult()
		{
		}
	}
}
