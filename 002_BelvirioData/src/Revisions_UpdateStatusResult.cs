/*
 * Declares partial class Revisions_UpdateStatusResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Revisions_UpdateStatusResult
	{
		
		public Revisions_UpdateStatusResult()
		{
		}
	}
}
