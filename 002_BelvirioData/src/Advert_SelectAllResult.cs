/*
 * Partial class holding no fields or properties, just an empty constructor.
 */
namespace _BelvirioData
{
	public partial class Advert_SelectAllResult
	{
		
		public Advert_SelectAllResult()
		{
		}
	}
}
