/*
 * Partial class whose shown members are limited to an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class Adverts_InsertResult
	{
		
		public Adverts_InsertResult()
		{
		}
	}
}
