/*
 * Declares partial class Emailing_DeleteResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Emailing_DeleteResult
	{
		
		public Emailing_DeleteResult()
		{
		}
	}
}
