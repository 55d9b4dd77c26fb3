/*
 * Declares partial class Search_SelectForIndexResult with no fields, only an empty public
 * constructor.
 */
namespace _BelvirioData
{
	public partial class Search_SelectForIndexResult
	{
		
		public Search_SelectForIndexResult()
		{
		}
	}
}
