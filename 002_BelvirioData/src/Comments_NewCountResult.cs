/*
 * Declares partial class Comments_NewCountResult with no fields, only an empty public constructor.
 */
namespace _BelvirioData
{
	public partial class Comments_NewCountResult
	{
		
		public Comments_NewCountResult()
		{
		}
	}
}
