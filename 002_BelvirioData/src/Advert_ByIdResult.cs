/*
 * Partial class declaring only a public constructor that does nothing.
 */
namespace _BelvirioData
{
	public partial class Advert_ByIdResult
	{
		
		public Advert_ByIdResult()
		{
		}
	}
}
